using Raltevio.RobotBrands.Properties;

using Raltevio.UI.Basic;

namespace Raltevio.RobotBrands.Kuka
{
    /// <summary>
    /// User control used to display and edit robot internal parameters
    /// </summary>
    partial class Kuka_UCMotion
    {
        protected GroupBox gbxPCV;
        protected ComboBox cbbOriTyp;
        protected NumericUpDown nudAcc;
        protected NumericUpDown nudCDis;
        protected NumericUpDown nudCOri;
        protected NumericUpDown nudCVel;
        protected GroupBox gbxCMotion;
        protected ComboBox cbbContC;
        protected RadioButton rbtnPosC1;
        protected RadioButton rbtnPosC0;
        protected GroupBox gbxLMotion;
        protected RadioButton rbtnPosL1;
        protected RadioButton rbtnPosL0;
        protected ComboBox cbbContL;
        protected GroupBox gbxJMotion;
        protected GroupBox gbxPTPtoLIN;
        protected GroupBox gbxJSpeed;
        protected GroupBox gbxPosJ;
        protected NumericUpDown nudContJ;
        protected RadioButton rbtnPosJ1;
        protected RadioButton rbtnPosJ0;
        protected GroupBox gbxPosL;
        protected GroupBox gbxPosC;
        private Label lblOriTyp;
        private Label lblAcc;
        private Label lblCDis;
        private Label lblCOri;
        private Label lblCVel;
        private Label lblContC;
        private Label lblContL;
        private Label lblContJ;
        private PictureBox pbxJMS;
        private PictureBox pbxCMS;
        private PictureBox pbxLMS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private TableLayoutPanel tableLayoutPanel4;
        protected NumericUpDown nudPTPtoLIN;
        private Label lblPTPtoLIN;
        protected CheckBox cbxPTPtoLIN;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel6;
        protected NumericUpDown nudJSpeed;
        private Label lblJSpeed;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kuka_UCMotion));
            this.gbxPCV = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel5 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.cbbOriTyp = new Raltevio.UI.Basic.ComboBox();
            this.lblOriTyp = new Raltevio.UI.Basic.Label();
            this.nudAcc = new Raltevio.UI.Basic.NumericUpDown();
            this.lblCDis = new Raltevio.UI.Basic.Label();
            this.lblCOri = new Raltevio.UI.Basic.Label();
            this.lblAcc = new Raltevio.UI.Basic.Label();
            this.lblCVel = new Raltevio.UI.Basic.Label();
            this.nudCDis = new Raltevio.UI.Basic.NumericUpDown();
            this.nudCVel = new Raltevio.UI.Basic.NumericUpDown();
            this.nudCOri = new Raltevio.UI.Basic.NumericUpDown();
            this.gbxCMotion = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel9 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.pbxCMS = new Raltevio.UI.Basic.PictureBox();
            this.gbxPosC = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel3 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.rbtnPosC0 = new Raltevio.UI.Basic.RadioButton();
            this.cbbContC = new Raltevio.UI.Basic.ComboBox();
            this.lblContC = new Raltevio.UI.Basic.Label();
            this.rbtnPosC1 = new Raltevio.UI.Basic.RadioButton();
            this.gbxLMotion = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel8 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.pbxLMS = new Raltevio.UI.Basic.PictureBox();
            this.gbxPosL = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel2 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.cbbContL = new Raltevio.UI.Basic.ComboBox();
            this.rbtnPosL0 = new Raltevio.UI.Basic.RadioButton();
            this.rbtnPosL1 = new Raltevio.UI.Basic.RadioButton();
            this.lblContL = new Raltevio.UI.Basic.Label();
            this.gbxJMotion = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel10 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.pbxJMS = new Raltevio.UI.Basic.PictureBox();
            this.gbxPTPtoLIN = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel4 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.nudPTPtoLIN = new Raltevio.UI.Basic.NumericUpDown();
            this.lblPTPtoLIN = new Raltevio.UI.Basic.Label();
            this.cbxPTPtoLIN = new Raltevio.UI.Basic.CheckBox();
            this.gbxPosJ = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel7 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.nudContJ = new Raltevio.UI.Basic.NumericUpDown();
            this.lblContJ = new Raltevio.UI.Basic.Label();
            this.rbtnPosJ0 = new Raltevio.UI.Basic.RadioButton();
            this.rbtnPosJ1 = new Raltevio.UI.Basic.RadioButton();
            this.gbxJSpeed = new Raltevio.UI.Basic.GroupBox();
            this.tableLayoutPanel6 = new Raltevio.UI.Basic.TableLayoutPanel();
            this.nudJSpeed = new Raltevio.UI.Basic.NumericUpDown();
            this.lblJSpeed = new Raltevio.UI.Basic.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxPCV.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCVel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOri)).BeginInit();
            this.gbxCMotion.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).BeginInit();
            this.gbxPosC.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gbxLMotion.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).BeginInit();
            this.gbxPosL.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbxJMotion.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).BeginInit();
            this.gbxPTPtoLIN.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPTPtoLIN)).BeginInit();
            this.gbxPosJ.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudContJ)).BeginInit();
            this.gbxJSpeed.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJSpeed)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxPCV
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbxPCV, 2);
            this.gbxPCV.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.gbxPCV, "gbxPCV");
            this.gbxPCV.ForeColor = System.Drawing.Color.Black;
            this.gbxPCV.Name = "gbxPCV";
            this.gbxPCV.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.cbbOriTyp, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblOriTyp, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.nudAcc, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblCDis, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblCOri, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblAcc, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblCVel, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.nudCDis, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.nudCVel, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.nudCOri, 1, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // cbbOriTyp
            // 
            resources.ApplyResources(this.cbbOriTyp, "cbbOriTyp");
            this.cbbOriTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbOriTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOriTyp.Name = "cbbOriTyp";
            this.cbbOriTyp.ReadOnly = false;
            this.cbbOriTyp.SelectionChangeCommitted += new System.EventHandler(this.On_cbbOriTyp_SelectionChangeCommitted);
            // 
            // lblOriTyp
            // 
            resources.ApplyResources(this.lblOriTyp, "lblOriTyp");
            this.lblOriTyp.Name = "lblOriTyp";
            // 
            // nudAcc
            // 
            resources.ApplyResources(this.nudAcc, "nudAcc");
            this.nudAcc.BackColor = System.Drawing.Color.White;
            this.nudAcc.DecimalPlaces = 3;
            this.nudAcc.DisableSelectDelete = true;
            this.nudAcc.ForeColor = System.Drawing.Color.Black;
            this.nudAcc.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAcc.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudAcc.Name = "nudAcc";
            this.nudAcc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAcc.ValueChanged += new System.EventHandler(this.On_nudAcc_ValueChanged);
            // 
            // lblCDis
            // 
            resources.ApplyResources(this.lblCDis, "lblCDis");
            this.lblCDis.Name = "lblCDis";
            // 
            // lblCOri
            // 
            resources.ApplyResources(this.lblCOri, "lblCOri");
            this.lblCOri.Name = "lblCOri";
            // 
            // lblAcc
            // 
            resources.ApplyResources(this.lblAcc, "lblAcc");
            this.lblAcc.Name = "lblAcc";
            // 
            // lblCVel
            // 
            resources.ApplyResources(this.lblCVel, "lblCVel");
            this.lblCVel.Name = "lblCVel";
            // 
            // nudCDis
            // 
            this.nudCDis.BackColor = System.Drawing.Color.White;
            this.nudCDis.DecimalPlaces = 1;
            this.nudCDis.DisableSelectDelete = true;
            this.nudCDis.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.nudCDis, "nudCDis");
            this.nudCDis.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCDis.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudCDis.Name = "nudCDis";
            this.nudCDis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCDis.ValueChanged += new System.EventHandler(this.On_nudCDis_ValueChanged);
            // 
            // nudCVel
            // 
            this.nudCVel.BackColor = System.Drawing.Color.White;
            this.nudCVel.DecimalPlaces = 2;
            this.nudCVel.DisableSelectDelete = true;
            this.nudCVel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.nudCVel, "nudCVel");
            this.nudCVel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCVel.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudCVel.Name = "nudCVel";
            this.nudCVel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCVel.ValueChanged += new System.EventHandler(this.On_nudCVel_ValueChanged);
            // 
            // nudCOri
            // 
            this.nudCOri.BackColor = System.Drawing.Color.White;
            this.nudCOri.DecimalPlaces = 1;
            this.nudCOri.DisableSelectDelete = true;
            this.nudCOri.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.nudCOri, "nudCOri");
            this.nudCOri.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCOri.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudCOri.Name = "nudCOri";
            this.nudCOri.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCOri.ValueChanged += new System.EventHandler(this.On_nudCOri_ValueChanged);
            // 
            // gbxCMotion
            // 
            this.gbxCMotion.Controls.Add(this.tableLayoutPanel9);
            resources.ApplyResources(this.gbxCMotion, "gbxCMotion");
            this.gbxCMotion.ForeColor = System.Drawing.Color.Black;
            this.gbxCMotion.Name = "gbxCMotion";
            this.gbxCMotion.TabStop = false;
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.pbxCMS, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.gbxPosC, 0, 1);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // pbxCMS
            // 
            resources.ApplyResources(this.pbxCMS, "pbxCMS");
            this.pbxCMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Circular48x48;
            this.pbxCMS.Name = "pbxCMS";
            this.pbxCMS.TabStop = false;
            // 
            // gbxPosC
            // 
            resources.ApplyResources(this.gbxPosC, "gbxPosC");
            this.gbxPosC.Controls.Add(this.tableLayoutPanel3);
            this.gbxPosC.ForeColor = System.Drawing.Color.Black;
            this.gbxPosC.Name = "gbxPosC";
            this.gbxPosC.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.rbtnPosC0, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbbContC, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblContC, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.rbtnPosC1, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // rbtnPosC0
            // 
            resources.ApplyResources(this.rbtnPosC0, "rbtnPosC0");
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnPosC0, 2);
            this.rbtnPosC0.Name = "rbtnPosC0";
            this.rbtnPosC0.ReadOnly = false;
            this.rbtnPosC0.CheckedChanged += new System.EventHandler(this.On_Continuous_SelectedIndexChanged);
            // 
            // cbbContC
            // 
            resources.ApplyResources(this.cbbContC, "cbbContC");
            this.cbbContC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbContC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbContC.Name = "cbbContC";
            this.cbbContC.ReadOnly = false;
            this.cbbContC.SelectedIndexChanged += new System.EventHandler(this.On_Continuous_SelectedIndexChanged);
            this.cbbContC.SelectionChangeCommitted += new System.EventHandler(this.On_cbbContC_SelectionChangeCommitted);
            // 
            // lblContC
            // 
            resources.ApplyResources(this.lblContC, "lblContC");
            this.lblContC.Name = "lblContC";
            // 
            // rbtnPosC1
            // 
            resources.ApplyResources(this.rbtnPosC1, "rbtnPosC1");
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnPosC1, 2);
            this.rbtnPosC1.Name = "rbtnPosC1";
            this.rbtnPosC1.ReadOnly = false;
            this.rbtnPosC1.CheckedChanged += new System.EventHandler(this.On_Continuous_SelectedIndexChanged);
            // 
            // gbxLMotion
            // 
            this.gbxLMotion.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.gbxLMotion, "gbxLMotion");
            this.gbxLMotion.ForeColor = System.Drawing.Color.Black;
            this.gbxLMotion.Name = "gbxLMotion";
            this.gbxLMotion.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.pbxLMS, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.gbxPosL, 0, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // pbxLMS
            // 
            resources.ApplyResources(this.pbxLMS, "pbxLMS");
            this.pbxLMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Linear48x48;
            this.pbxLMS.Name = "pbxLMS";
            this.pbxLMS.TabStop = false;
            // 
            // gbxPosL
            // 
            resources.ApplyResources(this.gbxPosL, "gbxPosL");
            this.gbxPosL.Controls.Add(this.tableLayoutPanel2);
            this.gbxPosL.ForeColor = System.Drawing.Color.Black;
            this.gbxPosL.Name = "gbxPosL";
            this.gbxPosL.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.cbbContL, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.rbtnPosL0, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rbtnPosL1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContL, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // cbbContL
            // 
            resources.ApplyResources(this.cbbContL, "cbbContL");
            this.cbbContL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbContL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbContL.Name = "cbbContL";
            this.cbbContL.ReadOnly = false;
            this.cbbContL.SelectedIndexChanged += new System.EventHandler(this.On_Continuous_SelectedIndexChanged);
            this.cbbContL.SelectionChangeCommitted += new System.EventHandler(this.On_cbbContL_SelectionChangeCommitted);
            // 
            // rbtnPosL0
            // 
            resources.ApplyResources(this.rbtnPosL0, "rbtnPosL0");
            this.tableLayoutPanel2.SetColumnSpan(this.rbtnPosL0, 2);
            this.rbtnPosL0.Name = "rbtnPosL0";
            this.rbtnPosL0.ReadOnly = false;
            this.rbtnPosL0.CheckedChanged += new System.EventHandler(this.On_Continuous_SelectedIndexChanged);
            // 
            // rbtnPosL1
            // 
            resources.ApplyResources(this.rbtnPosL1, "rbtnPosL1");
            this.tableLayoutPanel2.SetColumnSpan(this.rbtnPosL1, 2);
            this.rbtnPosL1.Name = "rbtnPosL1";
            this.rbtnPosL1.ReadOnly = false;
            this.rbtnPosL1.CheckedChanged += new System.EventHandler(this.On_Continuous_SelectedIndexChanged);
            // 
            // lblContL
            // 
            resources.ApplyResources(this.lblContL, "lblContL");
            this.lblContL.Name = "lblContL";
            // 
            // gbxJMotion
            // 
            this.gbxJMotion.Controls.Add(this.tableLayoutPanel10);
            resources.ApplyResources(this.gbxJMotion, "gbxJMotion");
            this.gbxJMotion.ForeColor = System.Drawing.Color.Black;
            this.gbxJMotion.Name = "gbxJMotion";
            this.tableLayoutPanel1.SetRowSpan(this.gbxJMotion, 2);
            this.gbxJMotion.TabStop = false;
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.pbxJMS, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.gbxPTPtoLIN, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.gbxPosJ, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.gbxJSpeed, 0, 2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // pbxJMS
            // 
            resources.ApplyResources(this.pbxJMS, "pbxJMS");
            this.pbxJMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Joint48x48;
            this.pbxJMS.Name = "pbxJMS";
            this.pbxJMS.TabStop = false;
            // 
            // gbxPTPtoLIN
            // 
            resources.ApplyResources(this.gbxPTPtoLIN, "gbxPTPtoLIN");
            this.gbxPTPtoLIN.Controls.Add(this.tableLayoutPanel4);
            this.gbxPTPtoLIN.ForeColor = System.Drawing.Color.Black;
            this.gbxPTPtoLIN.Name = "gbxPTPtoLIN";
            this.gbxPTPtoLIN.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.nudPTPtoLIN, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblPTPtoLIN, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.cbxPTPtoLIN, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // nudPTPtoLIN
            // 
            resources.ApplyResources(this.nudPTPtoLIN, "nudPTPtoLIN");
            this.nudPTPtoLIN.BackColor = System.Drawing.Color.White;
            this.nudPTPtoLIN.DecimalPlaces = 3;
            this.nudPTPtoLIN.DisableSelectDelete = true;
            this.nudPTPtoLIN.ForeColor = System.Drawing.Color.Black;
            this.nudPTPtoLIN.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.nudPTPtoLIN.MouseWheelIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPTPtoLIN.Name = "nudPTPtoLIN";
            this.nudPTPtoLIN.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPTPtoLIN.ValueChanged += new System.EventHandler(this.On_nudPTPtoLIN_ValueChanged);
            // 
            // lblPTPtoLIN
            // 
            resources.ApplyResources(this.lblPTPtoLIN, "lblPTPtoLIN");
            this.lblPTPtoLIN.Name = "lblPTPtoLIN";
            // 
            // cbxPTPtoLIN
            // 
            resources.ApplyResources(this.cbxPTPtoLIN, "cbxPTPtoLIN");
            this.tableLayoutPanel4.SetColumnSpan(this.cbxPTPtoLIN, 2);
            this.cbxPTPtoLIN.Name = "cbxPTPtoLIN";
            this.cbxPTPtoLIN.ReadOnly = false;
            this.cbxPTPtoLIN.CheckedChanged += new System.EventHandler(this.On_cbxPTPtoLIN_CheckedChanged);
            // 
            // gbxPosJ
            // 
            resources.ApplyResources(this.gbxPosJ, "gbxPosJ");
            this.gbxPosJ.Controls.Add(this.tableLayoutPanel7);
            this.gbxPosJ.ForeColor = System.Drawing.Color.Black;
            this.gbxPosJ.Name = "gbxPosJ";
            this.gbxPosJ.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.nudContJ, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblContJ, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.rbtnPosJ0, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rbtnPosJ1, 0, 1);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // nudContJ
            // 
            resources.ApplyResources(this.nudContJ, "nudContJ");
            this.nudContJ.BackColor = System.Drawing.Color.White;
            this.nudContJ.DisableSelectDelete = true;
            this.nudContJ.ForeColor = System.Drawing.Color.Black;
            this.nudContJ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudContJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudContJ.Name = "nudContJ";
            this.nudContJ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudContJ.ValueChanged += new System.EventHandler(this.On_nudContJ_ValueChanged);
            // 
            // lblContJ
            // 
            resources.ApplyResources(this.lblContJ, "lblContJ");
            this.lblContJ.Name = "lblContJ";
            // 
            // rbtnPosJ0
            // 
            resources.ApplyResources(this.rbtnPosJ0, "rbtnPosJ0");
            this.tableLayoutPanel7.SetColumnSpan(this.rbtnPosJ0, 2);
            this.rbtnPosJ0.Name = "rbtnPosJ0";
            this.rbtnPosJ0.ReadOnly = false;
            this.rbtnPosJ0.CheckedChanged += new System.EventHandler(this.On_rbtnPosJ0_CheckedChanged);
            // 
            // rbtnPosJ1
            // 
            resources.ApplyResources(this.rbtnPosJ1, "rbtnPosJ1");
            this.rbtnPosJ1.Name = "rbtnPosJ1";
            this.rbtnPosJ1.ReadOnly = false;
            this.rbtnPosJ1.CheckedChanged += new System.EventHandler(this.On_rbtnPosJ1_CheckedChanged);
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
            this.tableLayoutPanel6.Controls.Add(this.nudJSpeed, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblJSpeed, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // nudJSpeed
            // 
            resources.ApplyResources(this.nudJSpeed, "nudJSpeed");
            this.nudJSpeed.BackColor = System.Drawing.Color.White;
            this.nudJSpeed.DisableSelectDelete = true;
            this.nudJSpeed.ForeColor = System.Drawing.Color.Black;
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
            // lblJSpeed
            // 
            resources.ApplyResources(this.lblJSpeed, "lblJSpeed");
            this.lblJSpeed.Name = "lblJSpeed";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gbxJMotion, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxPCV, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbxLMotion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxCMotion, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // Kuka_UCMotion
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(896, 529);
            this.Name = "Kuka_UCMotion";
            this.gbxPCV.ResumeLayout(false);
            this.gbxPCV.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCVel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCOri)).EndInit();
            this.gbxCMotion.ResumeLayout(false);
            this.gbxCMotion.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).EndInit();
            this.gbxPosC.ResumeLayout(false);
            this.gbxPosC.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.gbxLMotion.ResumeLayout(false);
            this.gbxLMotion.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).EndInit();
            this.gbxPosL.ResumeLayout(false);
            this.gbxPosL.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gbxJMotion.ResumeLayout(false);
            this.gbxJMotion.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).EndInit();
            this.gbxPTPtoLIN.ResumeLayout(false);
            this.gbxPTPtoLIN.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPTPtoLIN)).EndInit();
            this.gbxPosJ.ResumeLayout(false);
            this.gbxPosJ.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudContJ)).EndInit();
            this.gbxJSpeed.ResumeLayout(false);
            this.gbxJSpeed.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJSpeed)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
