#pragma warning disable CS1591
namespace Raltevio.RobotBrands.Motoman
{
    partial class Motoman_UCMotion
    {
		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Motoman_UCMotion));
            this.gbxCMotion = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel3 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.pbxCMS = new Raltevio.UI.Basic.PictureBox();
            this.gbxPLC = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel4 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.nudPLC = new Raltevio.UI.Basic.NumericUpDown();
            this.lblPLC = new Raltevio.UI.Basic.Label();
            this.rbtnNoPLC = new Raltevio.UI.Basic.RadioButton();
            this.rbtnPLC = new Raltevio.UI.Basic.RadioButton();
            this.gbxLMotion = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel5 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.pbxLMS = new Raltevio.UI.Basic.PictureBox();
            this.gbxPLL = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel2 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.nudPLL = new Raltevio.UI.Basic.NumericUpDown();
            this.lblPLL = new Raltevio.UI.Basic.Label();
            this.rbtnPLL = new Raltevio.UI.Basic.RadioButton();
            this.rbtnNoPLL = new Raltevio.UI.Basic.RadioButton();
            this.gbxJMotion = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel9 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.gbxJointToLinear = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel8 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.lblSpeedToLinear = new Raltevio.UI.Basic.Label();
            this.cbxJointToLinear = new Raltevio.UI.Basic.CheckBox();
            this.nudJointToLinear = new Raltevio.UI.Basic.NumericUpDown();
            this.gbxJSpeed = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel6 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.lblJSpeed = new Raltevio.UI.Basic.Label();
            this.nudJSpeed = new Raltevio.UI.Basic.NumericUpDown();
            this.gbxPLJ = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel7 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.rbtnNoPLJ = new Raltevio.UI.Basic.RadioButton();
            this.rbtnPLJ = new Raltevio.UI.Basic.RadioButton();
            this.nudPLJ = new Raltevio.UI.Basic.NumericUpDown();
            this.lblPLJ = new Raltevio.UI.Basic.Label();
            this.pbxJMS = new Raltevio.UI.Basic.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxCMotion.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).BeginInit();
            this.gbxPLC.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPLC)).BeginInit();
            this.gbxLMotion.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).BeginInit();
            this.gbxPLL.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPLL)).BeginInit();
            this.gbxJMotion.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.gbxJointToLinear.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJointToLinear)).BeginInit();
            this.gbxJSpeed.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJSpeed)).BeginInit();
            this.gbxPLJ.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPLJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxCMotion
            // 
            this.gbxCMotion.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.gbxCMotion, "gbxCMotion");
            this.gbxCMotion.ForeColor = System.Drawing.Color.Black;
            this.gbxCMotion.Name = "gbxCMotion";
            this.gbxCMotion.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.pbxCMS, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbxPLC, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // pbxCMS
            // 
            resources.ApplyResources(this.pbxCMS, "pbxCMS");
            this.pbxCMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Circular48x48;
            this.pbxCMS.Name = "pbxCMS";
            this.pbxCMS.TabStop = false;
            // 
            // gbxPLC
            // 
            resources.ApplyResources(this.gbxPLC, "gbxPLC");
            this.gbxPLC.Controls.Add(this.tableLayoutPanel4);
            this.gbxPLC.ForeColor = System.Drawing.Color.Black;
            this.gbxPLC.Name = "gbxPLC";
            this.gbxPLC.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.nudPLC, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblPLC, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.rbtnNoPLC, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rbtnPLC, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // nudPLC
            // 
            this.nudPLC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nudPLC.DisableSelectDelete = true;
            resources.ApplyResources(this.nudPLC, "nudPLC");
            this.nudPLC.ForeColor = System.Drawing.Color.Black;
            this.nudPLC.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPLC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudPLC.Name = "nudPLC";
            this.nudPLC.ValueChanged += new System.EventHandler(this.On_nudPLC_ValueChanged);
            // 
            // lblPLC
            // 
            resources.ApplyResources(this.lblPLC, "lblPLC");
            this.lblPLC.Name = "lblPLC";
            // 
            // rbtnNoPLC
            // 
            resources.ApplyResources(this.rbtnNoPLC, "rbtnNoPLC");
            this.tableLayoutPanel4.SetColumnSpan(this.rbtnNoPLC, 2);
            this.rbtnNoPLC.Name = "rbtnNoPLC";
            this.rbtnNoPLC.ReadOnly = false;
            this.rbtnNoPLC.CheckedChanged += new System.EventHandler(this.On_rbtnNoPLC_CheckedChanged);
            // 
            // rbtnPLC
            // 
            resources.ApplyResources(this.rbtnPLC, "rbtnPLC");
            this.tableLayoutPanel4.SetColumnSpan(this.rbtnPLC, 2);
            this.rbtnPLC.Name = "rbtnPLC";
            this.rbtnPLC.ReadOnly = false;
            this.rbtnPLC.CheckedChanged += new System.EventHandler(this.On_rbtnPLC_CheckedChanged);
            // 
            // gbxLMotion
            // 
            this.gbxLMotion.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.gbxLMotion, "gbxLMotion");
            this.gbxLMotion.ForeColor = System.Drawing.Color.Black;
            this.gbxLMotion.Name = "gbxLMotion";
            this.gbxLMotion.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.pbxLMS, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.gbxPLL, 0, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // pbxLMS
            // 
            resources.ApplyResources(this.pbxLMS, "pbxLMS");
            this.pbxLMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Linear48x48;
            this.pbxLMS.Name = "pbxLMS";
            this.pbxLMS.TabStop = false;
            // 
            // gbxPLL
            // 
            resources.ApplyResources(this.gbxPLL, "gbxPLL");
            this.gbxPLL.Controls.Add(this.tableLayoutPanel2);
            this.gbxPLL.ForeColor = System.Drawing.Color.Black;
            this.gbxPLL.Name = "gbxPLL";
            this.gbxPLL.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.nudPLL, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPLL, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.rbtnPLL, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbtnNoPLL, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // nudPLL
            // 
            this.nudPLL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nudPLL.DisableSelectDelete = true;
            resources.ApplyResources(this.nudPLL, "nudPLL");
            this.nudPLL.ForeColor = System.Drawing.Color.Black;
            this.nudPLL.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPLL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudPLL.Name = "nudPLL";
            this.nudPLL.ValueChanged += new System.EventHandler(this.On_nudPLL_ValueChanged);
            // 
            // lblPLL
            // 
            resources.ApplyResources(this.lblPLL, "lblPLL");
            this.lblPLL.Name = "lblPLL";
            // 
            // rbtnPLL
            // 
            resources.ApplyResources(this.rbtnPLL, "rbtnPLL");
            this.tableLayoutPanel2.SetColumnSpan(this.rbtnPLL, 2);
            this.rbtnPLL.Name = "rbtnPLL";
            this.rbtnPLL.ReadOnly = false;
            this.rbtnPLL.CheckedChanged += new System.EventHandler(this.On_rbtnPLL_CheckedChanged);
            // 
            // rbtnNoPLL
            // 
            resources.ApplyResources(this.rbtnNoPLL, "rbtnNoPLL");
            this.tableLayoutPanel2.SetColumnSpan(this.rbtnNoPLL, 2);
            this.rbtnNoPLL.Name = "rbtnNoPLL";
            this.rbtnNoPLL.ReadOnly = false;
            this.rbtnNoPLL.CheckedChanged += new System.EventHandler(this.On_rbtnNoPLL_CheckedChanged);
            // 
            // gbxJMotion
            // 
            this.gbxJMotion.Controls.Add(this.tableLayoutPanel9);
            resources.ApplyResources(this.gbxJMotion, "gbxJMotion");
            this.gbxJMotion.ForeColor = System.Drawing.Color.Black;
            this.gbxJMotion.Name = "gbxJMotion";
            this.gbxJMotion.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.gbxJointToLinear, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.gbxJSpeed, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.gbxPLJ, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.pbxJMS, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // gbxJointToLinear
            // 
            resources.ApplyResources(this.gbxJointToLinear, "gbxJointToLinear");
            this.gbxJointToLinear.Controls.Add(this.tableLayoutPanel8);
            this.gbxJointToLinear.ForeColor = System.Drawing.Color.Black;
            this.gbxJointToLinear.Name = "gbxJointToLinear";
            this.gbxJointToLinear.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.lblSpeedToLinear, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.cbxJointToLinear, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.nudJointToLinear, 1, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // lblSpeedToLinear
            // 
            resources.ApplyResources(this.lblSpeedToLinear, "lblSpeedToLinear");
            this.lblSpeedToLinear.Name = "lblSpeedToLinear";
            // 
            // cbxJointToLinear
            // 
            resources.ApplyResources(this.cbxJointToLinear, "cbxJointToLinear");
            this.cbxJointToLinear.Name = "cbxJointToLinear";
            this.cbxJointToLinear.ReadOnly = false;
            this.cbxJointToLinear.CheckedChanged += new System.EventHandler(this.On_cbxJointToLinear_CheckedChanged);
            // 
            // nudJointToLinear
            // 
            this.nudJointToLinear.BackColor = System.Drawing.Color.White;
            this.nudJointToLinear.DecimalPlaces = 3;
            this.nudJointToLinear.DisableSelectDelete = true;
            resources.ApplyResources(this.nudJointToLinear, "nudJointToLinear");
            this.nudJointToLinear.ForeColor = System.Drawing.Color.Black;
            this.nudJointToLinear.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.nudJointToLinear.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudJointToLinear.Name = "nudJointToLinear";
            this.nudJointToLinear.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudJointToLinear.ValueChanged += new System.EventHandler(this.On_nudJointToLinear_ValueChanged);
            // 
            // gbxJSpeed
            // 
            resources.ApplyResources(this.gbxJSpeed, "gbxJSpeed");
            this.gbxJSpeed.Controls.Add(this.tableLayoutPanel6);
            this.gbxJSpeed.ForeColor = System.Drawing.Color.Black;
            this.gbxJSpeed.Name = "gbxJSpeed";
            this.gbxJSpeed.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.lblJSpeed, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.nudJSpeed, 1, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lblJSpeed
            // 
            resources.ApplyResources(this.lblJSpeed, "lblJSpeed");
            this.lblJSpeed.Name = "lblJSpeed";
            // 
            // nudJSpeed
            // 
            this.nudJSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nudJSpeed.DisableSelectDelete = true;
            this.nudJSpeed.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.nudJSpeed, "nudJSpeed");
            this.nudJSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudJSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudJSpeed.Name = "nudJSpeed";
            this.nudJSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudJSpeed.ValueChanged += new System.EventHandler(this.On_nudJSpeed_ValueChanged);
            // 
            // gbxPLJ
            // 
            resources.ApplyResources(this.gbxPLJ, "gbxPLJ");
            this.gbxPLJ.Controls.Add(this.tableLayoutPanel7);
            this.gbxPLJ.ForeColor = System.Drawing.Color.Black;
            this.gbxPLJ.Name = "gbxPLJ";
            this.gbxPLJ.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.rbtnNoPLJ, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rbtnPLJ, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.nudPLJ, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblPLJ, 0, 2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // rbtnNoPLJ
            // 
            resources.ApplyResources(this.rbtnNoPLJ, "rbtnNoPLJ");
            this.tableLayoutPanel7.SetColumnSpan(this.rbtnNoPLJ, 2);
            this.rbtnNoPLJ.Name = "rbtnNoPLJ";
            this.rbtnNoPLJ.ReadOnly = false;
            this.rbtnNoPLJ.CheckedChanged += new System.EventHandler(this.On_rbtnNoPLJ_CheckedChanged);
            // 
            // rbtnPLJ
            // 
            resources.ApplyResources(this.rbtnPLJ, "rbtnPLJ");
            this.tableLayoutPanel7.SetColumnSpan(this.rbtnPLJ, 2);
            this.rbtnPLJ.Name = "rbtnPLJ";
            this.rbtnPLJ.ReadOnly = false;
            this.rbtnPLJ.CheckedChanged += new System.EventHandler(this.On_rbtnPLJ_CheckedChanged);
            // 
            // nudPLJ
            // 
            this.nudPLJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nudPLJ.DisableSelectDelete = true;
            resources.ApplyResources(this.nudPLJ, "nudPLJ");
            this.nudPLJ.ForeColor = System.Drawing.Color.Black;
            this.nudPLJ.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPLJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudPLJ.Name = "nudPLJ";
            this.nudPLJ.ValueChanged += new System.EventHandler(this.On_nudPLJ_ValueChanged);
            // 
            // lblPLJ
            // 
            resources.ApplyResources(this.lblPLJ, "lblPLJ");
            this.lblPLJ.Name = "lblPLJ";
            // 
            // pbxJMS
            // 
            resources.ApplyResources(this.pbxJMS, "pbxJMS");
            this.pbxJMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Joint48x48;
            this.pbxJMS.Name = "pbxJMS";
            this.pbxJMS.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gbxJMotion, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxCMotion, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxLMotion, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // Motoman_UCMotion
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(896, 529);
            this.Name = "Motoman_UCMotion";
            this.gbxCMotion.ResumeLayout(false);
            this.gbxCMotion.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).EndInit();
            this.gbxPLC.ResumeLayout(false);
            this.gbxPLC.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPLC)).EndInit();
            this.gbxLMotion.ResumeLayout(false);
            this.gbxLMotion.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).EndInit();
            this.gbxPLL.ResumeLayout(false);
            this.gbxPLL.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPLL)).EndInit();
            this.gbxJMotion.ResumeLayout(false);
            this.gbxJMotion.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.gbxJointToLinear.ResumeLayout(false);
            this.gbxJointToLinear.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJointToLinear)).EndInit();
            this.gbxJSpeed.ResumeLayout(false);
            this.gbxJSpeed.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudJSpeed)).EndInit();
            this.gbxPLJ.ResumeLayout(false);
            this.gbxPLJ.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPLJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

	    #region [ Controls Definition ]

	    protected Raltevio.UI.Basic.GroupBox gbxCMotion;
	    protected Raltevio.UI.Basic.NumericUpDown nudPLC;
	    protected Raltevio.UI.Basic.RadioButton rbtnPLC;
	    protected Raltevio.UI.Basic.RadioButton rbtnNoPLC;
	    protected Raltevio.UI.Basic.GroupBox gbxLMotion;
	    protected Raltevio.UI.Basic.NumericUpDown nudPLL;
	    protected Raltevio.UI.Basic.RadioButton rbtnPLL;
	    protected Raltevio.UI.Basic.RadioButton rbtnNoPLL;
	    protected Raltevio.UI.Basic.GroupBox gbxJMotion;
        protected Raltevio.UI.Basic.GroupBox gbxJSpeed;
        protected Raltevio.UI.Basic.NumericUpDown nudJSpeed;
	    protected Raltevio.UI.Basic.GroupBox gbxPLJ;
	    protected Raltevio.UI.Basic.NumericUpDown nudPLJ;
	    protected Raltevio.UI.Basic.RadioButton rbtnPLJ;
	    protected Raltevio.UI.Basic.RadioButton rbtnNoPLJ;
        protected Raltevio.UI.Basic.GroupBox gbxPLL;
	    protected Raltevio.UI.Basic.GroupBox gbxPLC;
        protected Raltevio.UI.Basic.GroupBox gbxJointToLinear;
        protected Raltevio.UI.Basic.NumericUpDown nudJointToLinear;
        protected Raltevio.UI.Basic.CheckBox cbxJointToLinear;
        private Raltevio.UI.Basic.Label lblPLL;
        private Raltevio.UI.Basic.Label lblPLC;
        private Raltevio.UI.Basic.PictureBox pbxCMS;
        private Raltevio.UI.Basic.PictureBox pbxLMS;
        private Raltevio.UI.Basic.PictureBox pbxJMS;
	    private Raltevio.UI.Basic.Label lblJSpeed;
	    private Raltevio.UI.Basic.Label lblPLJ;
        private Raltevio.UI.Basic.Label lblSpeedToLinear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel3;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel4;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel5;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel2;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel9;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel8;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel6;
	    private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel7;

        #endregion //Controls Definition
    }
}
#pragma warning restore CS1591
