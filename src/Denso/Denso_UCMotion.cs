/*
 * Provides a Windows Forms pane for editing the joint, linear and circular motion settings of a
 * Denso robot, stored as a FanucMotionSetup inside the MotionEntity of the GlobalsEntity.
 * LoadPaneData reads the globals through DbFacade and switches to LoadPaneDefaultValues when the
 * stored motion object is invalid or of another type. It then clamps each value into its control's
 * range and picks the termination radio buttons. The event handlers enable each CNT or ACC field
 * only while its radio button or check box is selected. They set IsDirty only when IsLoaded is
 * true, so values pushed in while IsLoaded is false do not mark the pane changed. SavePaneData,
 * which also runs when the pane is deactivated, copies every control back into the motion object
 * and saves the motion settings.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO;

using Raltevio.SettingsUI.StatusBar;

using Raltevio.Core.Database.Types;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;

using Raltevio.Database;
using Raltevio.GUI;

using Raltevio.BusinessLayer;

#endregion

namespace Raltevio.RobotBrands.Denso
{
	/// <summary>Denso Motion UI class.</summary>
	internal class Denso_UCMotion : UCGeneric
	{
		#region Win-created members (Dispose)

		private System.ComponentModel.Container components = null;
		protected override void Dispose(bool disposing)
		{
			// Only the container is disposed here, and only on explicit disposal; the base call
			// runs in every case so the child controls are released too.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Win-generated code

		#region WinComponents

		#region WinMembers

		/// <summary>
		/// The suffixes J, L and C pick the joint, linear and circular groups, as LoadPaneData maps
		/// them to JointMotionData, LinearMotionData and CircularMotionData. Each group has NoTerm,
		/// Fine and CNT radio buttons, a CNT value, and an ACC check box with its value.
		/// </summary>
		protected UI.Basic.GroupBox gbxCMotion;
		private UI.Basic.PictureBox pbxCMS;
		protected UI.Basic.CheckBox chkACCC;
		protected UI.Basic.NumericUpDown nudACCC;
		private UI.Basic.Label lblACCC;
		protected UI.Basic.NumericUpDown nudCNTC;
		private UI.Basic.Label lblCNTC;
		protected UI.Basic.RadioButton rbtnCNTC;
		protected UI.Basic.RadioButton rbtnFineC;
		protected UI.Basic.RadioButton rbtnNoTermC;
		protected UI.Basic.GroupBox gbxLMotion;
		private UI.Basic.PictureBox pbxLMS;
		protected UI.Basic.CheckBox chkPTHL;
		protected UI.Basic.NumericUpDown nudACCL;
		private UI.Basic.Label lblACCL;
		protected UI.Basic.CheckBox chkACCL;
		protected UI.Basic.NumericUpDown nudCNTL;
		private UI.Basic.Label lblCNTL;
		protected UI.Basic.RadioButton rbtnCNTL;
		protected UI.Basic.RadioButton rbtnFineL;
		protected UI.Basic.RadioButton rbtnNoTermL;
		protected UI.Basic.GroupBox gbxJMotion;
		protected UI.Basic.GroupBox gbxJSpeed;
		protected UI.Basic.NumericUpDown nudMaxJointSpeed;
		private UI.Basic.PictureBox pbxJMS;
		protected UI.Basic.GroupBox gbxTermJ;
		protected UI.Basic.NumericUpDown nudACCJ;
		private UI.Basic.Label lblACCJ;
		protected UI.Basic.NumericUpDown nudCNTJ;
		private UI.Basic.Label lblCNTJ;
		protected UI.Basic.CheckBox chkACCJ;
		protected UI.Basic.RadioButton rbtnCNTJ;
		protected UI.Basic.RadioButton rbtnFineJ;
		protected UI.Basic.RadioButton rbtnNoTermJ;
		protected UI.Basic.GroupBox gbxTermL;
		protected UI.Basic.GroupBox gbxTermC;
		protected UI.Basic.GroupBox gbxJointToLinear;
		protected UI.Basic.NumericUpDown nudJointToLinearSpeed;
		protected UI.Basic.CheckBox cbxJointToLinear;
		private UI.Basic.Label lblJSpeed;
		/// <summary>
		/// Lays out the three motion group boxes side by side: joint in column 0, linear in column
		/// 1, circular in column 2.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private UI.Basic.Label lblSpeedToLinear;

		#endregion WinMembers

		#region WinMethods
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Denso_UCMotion));
			this.gbxCMotion = new UI.Basic.GroupBox();
			this.pbxCMS = new UI.Basic.PictureBox();
			this.chkACCC = new UI.Basic.CheckBox();
			this.rbtnCNTC = new UI.Basic.RadioButton();
			this.rbtnFineC = new UI.Basic.RadioButton();
			this.rbtnNoTermC = new UI.Basic.RadioButton();
			this.gbxTermC = new UI.Basic.GroupBox();
			this.nudCNTC = new UI.Basic.NumericUpDown();
			this.lblACCC = new UI.Basic.Label();
			this.lblCNTC = new UI.Basic.Label();
			this.nudACCC = new UI.Basic.NumericUpDown();
			this.gbxLMotion = new UI.Basic.GroupBox();
			this.pbxLMS = new UI.Basic.PictureBox();
			this.chkPTHL = new UI.Basic.CheckBox();
			this.chkACCL = new UI.Basic.CheckBox();
			this.rbtnCNTL = new UI.Basic.RadioButton();
			this.rbtnFineL = new UI.Basic.RadioButton();
			this.rbtnNoTermL = new UI.Basic.RadioButton();
			this.gbxTermL = new UI.Basic.GroupBox();
			this.nudCNTL = new UI.Basic.NumericUpDown();
			this.lblCNTL = new UI.Basic.Label();
			this.lblACCL = new UI.Basic.Label();
			this.nudACCL = new UI.Basic.NumericUpDown();
			this.gbxJMotion = new UI.Basic.GroupBox();
			this.gbxJointToLinear = new UI.Basic.GroupBox();
			this.lblSpeedToLinear = new UI.Basic.Label();
			this.nudJointToLinearSpeed = new UI.Basic.NumericUpDown();
			this.cbxJointToLinear = new UI.Basic.CheckBox();
			this.pbxJMS = new UI.Basic.PictureBox();
			this.gbxJSpeed = new UI.Basic.GroupBox();
			this.nudMaxJointSpeed = new UI.Basic.NumericUpDown();
			this.lblJSpeed = new UI.Basic.Label();
			this.gbxTermJ = new UI.Basic.GroupBox();
			this.lblACCJ = new UI.Basic.Label();
			this.lblCNTJ = new UI.Basic.Label();
			this.nudACCJ = new UI.Basic.NumericUpDown();
			this.nudCNTJ = new UI.Basic.NumericUpDown();
			this.chkACCJ = new UI.Basic.CheckBox();
			this.rbtnCNTJ = new UI.Basic.RadioButton();
			this.rbtnFineJ = new UI.Basic.RadioButton();
			this.rbtnNoTermJ = new UI.Basic.RadioButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gbxCMotion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).BeginInit();
			this.gbxTermC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCNTC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudACCC)).BeginInit();
			this.gbxLMotion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).BeginInit();
			this.gbxTermL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCNTL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudACCL)).BeginInit();
			this.gbxJMotion.SuspendLayout();
			this.gbxJointToLinear.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudJointToLinearSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).BeginInit();
			this.gbxJSpeed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxJointSpeed)).BeginInit();
			this.gbxTermJ.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudACCJ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCNTJ)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxCMotion
			// 
			this.gbxCMotion.Controls.Add(this.pbxCMS);
			this.gbxCMotion.Controls.Add(this.chkACCC);
			this.gbxCMotion.Controls.Add(this.rbtnCNTC);
			this.gbxCMotion.Controls.Add(this.rbtnFineC);
			this.gbxCMotion.Controls.Add(this.rbtnNoTermC);
			this.gbxCMotion.Controls.Add(this.gbxTermC);
			resources.ApplyResources(this.gbxCMotion, "gbxCMotion");
			this.gbxCMotion.ForeColor = System.Drawing.Color.Black;
			this.gbxCMotion.Name = "gbxCMotion";
			this.gbxCMotion.TabStop = false;
			// 
			// pbxCMS
			// 
			resources.ApplyResources(this.pbxCMS, "pbxCMS");
			this.pbxCMS.Name = "pbxCMS";
			this.pbxCMS.TabStop = false;
			// 
			// chkACCC
			// 
			resources.ApplyResources(this.chkACCC, "chkACCC");
			this.chkACCC.Name = "chkACCC";
			this.chkACCC.ReadOnly = false;
			this.chkACCC.CheckedCommitted += new System.EventHandler(this.On_chkACCC_CheckedCommitted);
			this.chkACCC.CheckedChanged += new System.EventHandler(this.On_chkACCC_CheckedChanged);
			// 
			// rbtnCNTC
			// 
			resources.ApplyResources(this.rbtnCNTC, "rbtnCNTC");
			this.rbtnCNTC.Name = "rbtnCNTC";
			this.rbtnCNTC.ReadOnly = false;
			this.rbtnCNTC.CheckedCommitted += new System.EventHandler(this.On_rbtnCNTC_CheckedCommitted);
			this.rbtnCNTC.CheckedChanged += new System.EventHandler(this.On_rbtnCNTC_CheckedChanged);
			// 
			// rbtnFineC
			// 
			resources.ApplyResources(this.rbtnFineC, "rbtnFineC");
			this.rbtnFineC.Name = "rbtnFineC";
			this.rbtnFineC.ReadOnly = false;
			this.rbtnFineC.CheckedCommitted += new System.EventHandler(this.On_rbtnFineC_CheckedCommitted);
			this.rbtnFineC.CheckedChanged += new System.EventHandler(this.On_rbtnFineC_CheckedChanged);
			// 
			// rbtnNoTermC
			// 
			resources.ApplyResources(this.rbtnNoTermC, "rbtnNoTermC");
			this.rbtnNoTermC.Name = "rbtnNoTermC";
			this.rbtnNoTermC.ReadOnly = false;
			this.rbtnNoTermC.CheckedChanged += new System.EventHandler(this.On_rbtnNoTermC_CheckedChanged);
			// 
			// gbxTermC
			// 
			resources.ApplyResources(this.gbxTermC, "gbxTermC");
			this.gbxTermC.Controls.Add(this.nudCNTC);
			this.gbxTermC.Controls.Add(this.lblACCC);
			this.gbxTermC.Controls.Add(this.lblCNTC);
			this.gbxTermC.Controls.Add(this.nudACCC);
			this.gbxTermC.ForeColor = System.Drawing.Color.Black;
			this.gbxTermC.Name = "gbxTermC";
			this.gbxTermC.TabStop = false;
			// 
			// nudCNTC
			// 
			this.nudCNTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudCNTC.DisableSelectDelete = true;
			resources.ApplyResources(this.nudCNTC, "nudCNTC");
			this.nudCNTC.ForeColor = System.Drawing.Color.Black;
			this.nudCNTC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudCNTC.Name = "nudCNTC";
			this.nudCNTC.ValueChanged += new System.EventHandler(this.On_nudCNTC_ValueChanged);
			// 
			// lblACCC
			// 
			resources.ApplyResources(this.lblACCC, "lblACCC");
			this.lblACCC.Name = "lblACCC";
			// 
			// lblCNTC
			// 
			resources.ApplyResources(this.lblCNTC, "lblCNTC");
			this.lblCNTC.Name = "lblCNTC";
			// 
			// nudACCC
			// 
			this.nudACCC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudACCC.DisableSelectDelete = true;
			resources.ApplyResources(this.nudACCC, "nudACCC");
			this.nudACCC.ForeColor = System.Drawing.Color.Black;
			this.nudACCC.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.nudACCC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudACCC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudACCC.Name = "nudACCC";
			this.nudACCC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.nudACCC.ValueChanged += new System.EventHandler(this.On_nudACCC_ValueChanged);
			// 
			// gbxLMotion
			// 
			this.gbxLMotion.Controls.Add(this.pbxLMS);
			this.gbxLMotion.Controls.Add(this.chkPTHL);
			this.gbxLMotion.Controls.Add(this.chkACCL);
			this.gbxLMotion.Controls.Add(this.rbtnCNTL);
			this.gbxLMotion.Controls.Add(this.rbtnFineL);
			this.gbxLMotion.Controls.Add(this.rbtnNoTermL);
			this.gbxLMotion.Controls.Add(this.gbxTermL);
			resources.ApplyResources(this.gbxLMotion, "gbxLMotion");
			this.gbxLMotion.ForeColor = System.Drawing.Color.Black;
			this.gbxLMotion.Name = "gbxLMotion";
			this.gbxLMotion.TabStop = false;
			// 
			// pbxLMS
			// 
			resources.ApplyResources(this.pbxLMS, "pbxLMS");
			this.pbxLMS.Name = "pbxLMS";
			this.pbxLMS.TabStop = false;
			// 
			// chkPTHL
			// 
			resources.ApplyResources(this.chkPTHL, "chkPTHL");
			this.chkPTHL.Name = "chkPTHL";
			this.chkPTHL.ReadOnly = false;
			this.chkPTHL.CheckedCommitted += new System.EventHandler(this.On_chkPTHL_CheckedCommitted);
			// 
			// chkACCL
			// 
			resources.ApplyResources(this.chkACCL, "chkACCL");
			this.chkACCL.Name = "chkACCL";
			this.chkACCL.ReadOnly = false;
			this.chkACCL.CheckedChanged += new System.EventHandler(this.On_chkACCL_CheckedChanged);
			// 
			// rbtnCNTL
			// 
			resources.ApplyResources(this.rbtnCNTL, "rbtnCNTL");
			this.rbtnCNTL.Name = "rbtnCNTL";
			this.rbtnCNTL.ReadOnly = false;
			this.rbtnCNTL.CheckedChanged += new System.EventHandler(this.On_rbtnCNTL_CheckedChanged);
			// 
			// rbtnFineL
			// 
			resources.ApplyResources(this.rbtnFineL, "rbtnFineL");
			this.rbtnFineL.Name = "rbtnFineL";
			this.rbtnFineL.ReadOnly = false;
			this.rbtnFineL.CheckedChanged += new System.EventHandler(this.On_rbtnFineL_CheckedChanged);
			// 
			// rbtnNoTermL
			// 
			resources.ApplyResources(this.rbtnNoTermL, "rbtnNoTermL");
			this.rbtnNoTermL.Name = "rbtnNoTermL";
			this.rbtnNoTermL.ReadOnly = false;
			this.rbtnNoTermL.CheckedChanged += new System.EventHandler(this.On_rbtnNoTermL_CheckedChanged);
			// 
			// gbxTermL
			// 
			resources.ApplyResources(this.gbxTermL, "gbxTermL");
			this.gbxTermL.Controls.Add(this.nudCNTL);
			this.gbxTermL.Controls.Add(this.lblCNTL);
			this.gbxTermL.Controls.Add(this.lblACCL);
			this.gbxTermL.Controls.Add(this.nudACCL);
			this.gbxTermL.ForeColor = System.Drawing.Color.Black;
			this.gbxTermL.Name = "gbxTermL";
			this.gbxTermL.TabStop = false;
			// 
			// nudCNTL
			// 
			this.nudCNTL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudCNTL.DisableSelectDelete = true;
			resources.ApplyResources(this.nudCNTL, "nudCNTL");
			this.nudCNTL.ForeColor = System.Drawing.Color.Black;
			this.nudCNTL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudCNTL.Name = "nudCNTL";
			this.nudCNTL.ValueChanged += new System.EventHandler(this.On_nudCNTL_ValueChanged);
			// 
			// lblCNTL
			// 
			resources.ApplyResources(this.lblCNTL, "lblCNTL");
			this.lblCNTL.Name = "lblCNTL";
			// 
			// lblACCL
			// 
			resources.ApplyResources(this.lblACCL, "lblACCL");
			this.lblACCL.Name = "lblACCL";
			// 
			// nudACCL
			// 
			this.nudACCL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudACCL.DisableSelectDelete = true;
			resources.ApplyResources(this.nudACCL, "nudACCL");
			this.nudACCL.ForeColor = System.Drawing.Color.Black;
			this.nudACCL.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.nudACCL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudACCL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudACCL.Name = "nudACCL";
			this.nudACCL.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.nudACCL.ValueChanged += new System.EventHandler(this.On_nudACCL_ValueChanged);
			// 
			// gbxJMotion
			// 
			this.gbxJMotion.Controls.Add(this.gbxJointToLinear);
			this.gbxJMotion.Controls.Add(this.pbxJMS);
			this.gbxJMotion.Controls.Add(this.gbxJSpeed);
			this.gbxJMotion.Controls.Add(this.gbxTermJ);
			resources.ApplyResources(this.gbxJMotion, "gbxJMotion");
			this.gbxJMotion.ForeColor = System.Drawing.Color.Black;
			this.gbxJMotion.Name = "gbxJMotion";
			this.gbxJMotion.TabStop = false;
			// 
			// gbxJointToLinear
			// 
			resources.ApplyResources(this.gbxJointToLinear, "gbxJointToLinear");
			this.gbxJointToLinear.Controls.Add(this.lblSpeedToLinear);
			this.gbxJointToLinear.Controls.Add(this.nudJointToLinearSpeed);
			this.gbxJointToLinear.Controls.Add(this.cbxJointToLinear);
			this.gbxJointToLinear.ForeColor = System.Drawing.Color.Black;
			this.gbxJointToLinear.Name = "gbxJointToLinear";
			this.gbxJointToLinear.TabStop = false;
			// 
			// lblSpeedToLinear
			// 
			resources.ApplyResources(this.lblSpeedToLinear, "lblSpeedToLinear");
			this.lblSpeedToLinear.Name = "lblSpeedToLinear";
			// 
			// nudJointToLinearSpeed
			// 
			this.nudJointToLinearSpeed.BackColor = System.Drawing.Color.White;
			this.nudJointToLinearSpeed.DecimalPlaces = 3;
			this.nudJointToLinearSpeed.DisableSelectDelete = true;
			resources.ApplyResources(this.nudJointToLinearSpeed, "nudJointToLinearSpeed");
			this.nudJointToLinearSpeed.ForeColor = System.Drawing.Color.Black;
			this.nudJointToLinearSpeed.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
			this.nudJointToLinearSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudJointToLinearSpeed.Name = "nudJointToLinearSpeed";
			this.nudJointToLinearSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudJointToLinearSpeed.ValueChanged += new System.EventHandler(this.On_nudJointToLinearSpeed_ValueChanged);
			// 
			// cbxJointToLinear
			// 
			resources.ApplyResources(this.cbxJointToLinear, "cbxJointToLinear");
			this.cbxJointToLinear.Name = "cbxJointToLinear";
			this.cbxJointToLinear.ReadOnly = false;
			this.cbxJointToLinear.CheckedChanged += new System.EventHandler(this.On_cbxJointToLinear_CheckedChanged);
			// 
			// pbxJMS
			// 
			resources.ApplyResources(this.pbxJMS, "pbxJMS");
			this.pbxJMS.Name = "pbxJMS";
			this.pbxJMS.TabStop = false;
			// 
			// gbxJSpeed
			// 
			resources.ApplyResources(this.gbxJSpeed, "gbxJSpeed");
			this.gbxJSpeed.Controls.Add(this.nudMaxJointSpeed);
			this.gbxJSpeed.Controls.Add(this.lblJSpeed);
			this.gbxJSpeed.ForeColor = System.Drawing.Color.Black;
			this.gbxJSpeed.Name = "gbxJSpeed";
			this.gbxJSpeed.TabStop = false;
			// 
			// nudMaxJointSpeed
			// 
			this.nudMaxJointSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudMaxJointSpeed.DisableSelectDelete = true;
			this.nudMaxJointSpeed.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.nudMaxJointSpeed, "nudMaxJointSpeed");
			this.nudMaxJointSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudMaxJointSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudMaxJointSpeed.Name = "nudMaxJointSpeed";
			this.nudMaxJointSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.nudMaxJointSpeed.ValueChanged += new System.EventHandler(this.On_nudJSpeed_ValueChanged);
			// 
			// lblJSpeed
			// 
			resources.ApplyResources(this.lblJSpeed, "lblJSpeed");
			this.lblJSpeed.Name = "lblJSpeed";
			// 
			// gbxTermJ
			// 
			resources.ApplyResources(this.gbxTermJ, "gbxTermJ");
			this.gbxTermJ.Controls.Add(this.lblACCJ);
			this.gbxTermJ.Controls.Add(this.lblCNTJ);
			this.gbxTermJ.Controls.Add(this.nudACCJ);
			this.gbxTermJ.Controls.Add(this.nudCNTJ);
			this.gbxTermJ.Controls.Add(this.chkACCJ);
			this.gbxTermJ.Controls.Add(this.rbtnCNTJ);
			this.gbxTermJ.Controls.Add(this.rbtnFineJ);
			this.gbxTermJ.Controls.Add(this.rbtnNoTermJ);
			this.gbxTermJ.ForeColor = System.Drawing.Color.Black;
			this.gbxTermJ.Name = "gbxTermJ";
			this.gbxTermJ.TabStop = false;
			// 
			// lblACCJ
			// 
			resources.ApplyResources(this.lblACCJ, "lblACCJ");
			this.lblACCJ.Name = "lblACCJ";
			// 
			// lblCNTJ
			// 
			resources.ApplyResources(this.lblCNTJ, "lblCNTJ");
			this.lblCNTJ.Name = "lblCNTJ";
			// 
			// nudACCJ
			// 
			this.nudACCJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudACCJ.DisableSelectDelete = true;
			resources.ApplyResources(this.nudACCJ, "nudACCJ");
			this.nudACCJ.ForeColor = System.Drawing.Color.Black;
			this.nudACCJ.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.nudACCJ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudACCJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudACCJ.Name = "nudACCJ";
			this.nudACCJ.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.nudACCJ.ValueChanged += new System.EventHandler(this.On_nudACCJ_ValueChanged);
			// 
			// nudCNTJ
			// 
			this.nudCNTJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.nudCNTJ.DisableSelectDelete = true;
			resources.ApplyResources(this.nudCNTJ, "nudCNTJ");
			this.nudCNTJ.ForeColor = System.Drawing.Color.Black;
			this.nudCNTJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudCNTJ.Name = "nudCNTJ";
			this.nudCNTJ.ValueChanged += new System.EventHandler(this.On_nudCNTJ_ValueChanged);
			// 
			// chkACCJ
			// 
			resources.ApplyResources(this.chkACCJ, "chkACCJ");
			this.chkACCJ.Name = "chkACCJ";
			this.chkACCJ.ReadOnly = false;
			this.chkACCJ.CheckedChanged += new System.EventHandler(this.On_chkACCJ_CheckedChanged);
			// 
			// rbtnCNTJ
			// 
			resources.ApplyResources(this.rbtnCNTJ, "rbtnCNTJ");
			this.rbtnCNTJ.Name = "rbtnCNTJ";
			this.rbtnCNTJ.ReadOnly = false;
			this.rbtnCNTJ.CheckedChanged += new System.EventHandler(this.On_rbtnCNTJ_CheckedChanged);
			// 
			// rbtnFineJ
			// 
			resources.ApplyResources(this.rbtnFineJ, "rbtnFineJ");
			this.rbtnFineJ.Name = "rbtnFineJ";
			this.rbtnFineJ.ReadOnly = false;
			this.rbtnFineJ.CheckedChanged += new System.EventHandler(this.On_rbtnFineJ_CheckedChanged);
			// 
			// rbtnNoTermJ
			// 
			resources.ApplyResources(this.rbtnNoTermJ, "rbtnNoTermJ");
			this.rbtnNoTermJ.Name = "rbtnNoTermJ";
			this.rbtnNoTermJ.ReadOnly = false;
			this.rbtnNoTermJ.CheckedChanged += new System.EventHandler(this.On_rbtnNoTermJ_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.gbxJMotion, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxCMotion, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxLMotion, 1, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// Denso_UCMotion
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "Denso_UCMotion";
			this.gbxCMotion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).EndInit();
			this.gbxTermC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCNTC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudACCC)).EndInit();
			this.gbxLMotion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).EndInit();
			this.gbxTermL.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudCNTL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudACCL)).EndInit();
			this.gbxJMotion.ResumeLayout(false);
			this.gbxJointToLinear.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudJointToLinearSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).EndInit();
			this.gbxJSpeed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMaxJointSpeed)).EndInit();
			this.gbxTermJ.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudACCJ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCNTJ)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#endregion

		/// <summary>
		/// Runs both when CNT becomes checked and when it is unchecked. Keying the enabled state to
		/// Checked therefore leaves the CNT field editable only while CNT is the selected
		/// termination.
		/// </summary>
		private void On_rbtnCNTJ_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnCNTJ.Checked)
			{
				lblCNTJ.Enabled = true;
				nudCNTJ.Enabled = true;
			}
			else
			{
				lblCNTJ.Enabled = false;
				nudCNTJ.Enabled = false;
			}
			if (IsLoaded)
				IsDirty = true;
		}
		/// <summary>
		/// Disables the CNT field whenever Fine changes state, checked or not. Enabling the field
		/// again is left to the rbtnCNTJ handler when CNT becomes the checked button.
		/// </summary>
		private void On_rbtnFineJ_CheckedChanged(object sender, EventArgs e)
		{
			lblCNTJ.Enabled = false;
			nudCNTJ.Enabled = false;
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_rbtnNoTermJ_CheckedChanged(object sender, EventArgs e)
		{
			lblCNTJ.Enabled = false;
			nudCNTJ.Enabled = false;
			if (IsLoaded)
				IsDirty = true;
		}
		/// <summary>
		/// The ACC value is editable only while the ACC check box is ticked; its value is saved
		/// either way.
		/// </summary>
		private void On_chkACCJ_CheckedChanged(object sender, EventArgs e)
		{
			if (chkACCJ.Checked)
			{
				lblACCJ.Enabled = true;
				nudACCJ.Enabled = true;
			}
			else
			{
				lblACCJ.Enabled = false;
				nudACCJ.Enabled = false;
			}
			if (IsLoaded)
				IsDirty = true;
		}

		/// <summary>
		/// Same enabling rule as the joint ACC box, applied to the linear group.
		/// </summary>
		private void On_chkACCL_CheckedChanged(object sender, EventArgs e)
		{
			if (chkACCL.Checked)
			{
				lblACCL.Enabled = true;
				nudACCL.Enabled = true;
			}
			else
			{
				lblACCL.Enabled = false;
				nudACCL.Enabled = false;
			}
			if (IsLoaded)
				IsDirty = true;
		}
		/// <summary>
		/// Linear copy of the joint CNT handler: the CNT field is enabled only while CNT is
		/// checked.
		/// </summary>
		private void On_rbtnCNTL_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnCNTL.Checked)
			{
				lblCNTL.Enabled = true;
				nudCNTL.Enabled = true;
			}
			else
			{
				lblCNTL.Enabled = false;
				nudCNTL.Enabled = false;
			}
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_rbtnFineL_CheckedChanged(object sender, EventArgs e)
		{
			lblCNTL.Enabled = false;
			nudCNTL.Enabled = false;
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_rbtnNoTermL_CheckedChanged(object sender, EventArgs e)
		{
			lblCNTL.Enabled = false;
			nudCNTL.Enabled = false;
			if (IsLoaded)
				IsDirty = true;
		}
		/// <summary>
		/// Unlike the joint and linear handlers, this one only toggles enabling and never sets
		/// IsDirty. The dirty flag for this box comes from On_chkACCC_CheckedCommitted.
		/// </summary>
		private void On_chkACCC_CheckedChanged(object sender, EventArgs e)
		{
			if (chkACCC.Checked)
			{
				lblACCC.Enabled = true;
				nudACCC.Enabled = true;
			}
			else
			{
				lblACCC.Enabled = false;
				nudACCC.Enabled = false;
			}
		}
		/// <summary>
		/// Marks the pane dirty first, then reapplies the enabling rule by calling the
		/// CheckedChanged handler directly.
		/// </summary>
		private void On_chkACCC_CheckedCommitted(object sender, EventArgs e)
		{
			// Commit.
			if (IsLoaded)
				IsDirty = true;
			On_chkACCC_CheckedChanged(sender, e);
		}
		/// <summary>
		/// Only toggles the circular CNT field; IsDirty is set by On_rbtnCNTC_CheckedCommitted.
		/// </summary>
		private void On_rbtnCNTC_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnCNTC.Checked)
			{
				lblCNTC.Enabled = true;
				nudCNTC.Enabled = true;
			}
			else
			{
				lblCNTC.Enabled = false;
				nudCNTC.Enabled = false;
			}
		}
		private void On_rbtnCNTC_CheckedCommitted(object sender, EventArgs e)
		{
			// Commit.
			if (IsLoaded)
				IsDirty = true;
			On_rbtnCNTC_CheckedChanged(sender, e);
		}
		/// <summary>
		/// Disables the circular CNT field without marking the pane dirty; the commit handler below
		/// does that.
		/// </summary>
		private void On_rbtnFineC_CheckedChanged(object sender, EventArgs e)
		{
			lblCNTC.Enabled = false;
			nudCNTC.Enabled = false;
		}
		private void On_rbtnFineC_CheckedCommitted(object sender, EventArgs e)
		{
			// Commit.
			if (IsLoaded)
				IsDirty = true;
			On_rbtnFineC_CheckedChanged(sender, e);
		}
		/// <summary>
		/// rbtnNoTermC has no commit handler wired, so this CheckedChanged handler sets IsDirty
		/// itself.
		/// </summary>
		private void On_rbtnNoTermC_CheckedChanged(object sender, EventArgs e)
		{
			lblCNTC.Enabled = false;
			nudCNTC.Enabled = false;
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_nudACCC_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_nudCNTC_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}

		/// <summary>
		/// The PTP check box has no enabling logic; its only effect here is marking the pane dirty
		/// once loaded.
		/// </summary>
		private void On_chkPTHL_CheckedCommitted(object sender, EventArgs e)
		{
			// Commit.
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_nudACCL_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_nudCNTL_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}

		private void On_nudJSpeed_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_nudACCJ_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}
		private void On_nudCNTJ_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
				IsDirty = true;
		}

		/// <summary>
		/// Wired only to cbxJointToLinear, so sender is that box. The speed field and its label
		/// follow its Checked state.
		/// </summary>
		private void On_cbxJointToLinear_CheckedChanged(object sender, EventArgs e)
		{
			UI.Basic.CheckBox b = sender as UI.Basic.CheckBox;
			nudJointToLinearSpeed.Enabled = b.Checked;
			lblSpeedToLinear.Enabled = b.Checked;

			if (IsLoaded)
			{
				// Once loaded, InformComponents is called before the pane is marked dirty, so each
				// joint-to-linear change is reported as it happens.
				InformComponents();
				IsDirty = true;
			}
		}
		/// <summary>
		/// A speed change is reported through InformComponents in the same way as a toggle of the
		/// check box.
		/// </summary>
		private void On_nudJointToLinearSpeed_ValueChanged(object sender, EventArgs e)
		{
			if (IsLoaded)
			{
				InformComponents();
				IsDirty = true;
			}
		}

		/// <summary>
		/// InitializeComponent must run first so that every control and event handler exists before
		/// the base pane logic can load data into them.
		/// </summary>
		public Denso_UCMotion(BusinessLayer.AddIn a) : base(a)
		{
			InitializeComponent();
			Params.SetFlag(NodeType.ConfigurationObject_Detailed);
			// Set to true here; the two joint-to-linear handlers call InformComponents.
			hasInformDelegate = true;
		}

		#region Win-generated code

		public override String GetLabel()
		{
			return Raltevio.RobotBrands.Properties.Resources.MotionTab;
		}

		/// <summary>Activate pane on displacement.</summary>
		protected override void ActivatePaneContent()
		{
			// Path.GetFileNameWithoutExtension returns null for a null name, so the coalesce gives
			// an empty string. For example, "Cell1.xml" becomes "CELL1" in the status bar.
			String sFileNameRobot   = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName   ) ?? String.Empty;
			String sFileNameSpindle = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? String.Empty;
			// The status bar is cleared first. The robot file name then goes to slot 0 and the
			// tooling file name to slot 1.
			StatusBarService.ClearStatusbar();
			StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot    + " " + sFileNameRobot.ToUpperInvariant(),
				0);
			StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling  + " " + sFileNameSpindle.ToUpperInvariant(),
				1);
		}

		/// <summary>Deactivate pane on displacement.</summary>
		protected override void DeactivatePaneContent()
		{
			// Every deactivation writes the pane to the database, whether or not IsDirty is set;
			// the Boolean result is not used.
			SavePaneData();
		}

		/// <summary>Restore pane values from the database.</summary>
		protected override void LoadPaneData()
		{
			#region load from database
			GlobalsEntity globalSettingsEntity = DbFacade.Current.Load<GlobalsEntity>();
			// When the globals hold no motion settings yet, a new MotionEntity built from them is
			// used.
			MotionEntity motionSettingsEntity  = globalSettingsEntity.MotionSettings ?? new MotionEntity(globalSettingsEntity);

			// Default values when invalid.
			if (!motionSettingsEntity.IsValid || !(motionSettingsEntity.MotionTypeObject is FanucMotionSetup))
			{
				// Defaults are used when the entity reports itself invalid, or when its motion
				// object is not a FanucMotionSetup; this Denso pane reads and writes that type.
				LoadPaneDefaultValues();
				motionSettingsEntity = globalSettingsEntity.MotionSettings;
			}

			// LoadPaneDefaultValues only rewrites the in-memory entity, read again above, so
			// motionSettingsEntity here holds the defaults when the stored settings were invalid;
			// nothing is saved until SavePaneData runs.
			FanucMotionSetup motionObject      = motionSettingsEntity.GetMotionTypeObject<FanucMotionSetup>();
			#endregion

			#region update ui
			// Out of range values are set to min/max.
			// Joint.
			this.nudCNTJ.Value                 = Math.Min(this.nudCNTJ.Maximum, Math.Max(this.nudCNTJ.Minimum, motionObject.JointMotionData.CNTValue));
			// Each stored value is clamped into the control's range before it is assigned. An ACC
			// of 250 gives Math.Max(1, 250) = 250, then Math.Min(200, 250) = 200. An ACC of 0
			// becomes 1.
			this.nudACCJ.Value                 = Math.Min(this.nudACCJ.Maximum, Math.Max(this.nudACCJ.Minimum, motionObject.JointMotionData.ACCValue));
			// The joint speed control has a minimum of 1, so a stored 0 is shown as 1.
			this.nudMaxJointSpeed.Value        = Math.Min(this.nudMaxJointSpeed.Maximum, Math.Max(this.nudMaxJointSpeed.Minimum, motionObject.JointMotionData.MaxJointSpeed));
			this.chkACCJ.Checked               = motionObject.JointMotionData.UseAcceleration;
			// There is no default case, so a TerminationType outside these three values leaves the
			// joint radio buttons as they were.
			switch (motionObject.JointMotionData.TerminationType)
			{
				case (uint)TerminationType.NoTermination:
					this.rbtnNoTermJ.Checked   = true;
					break;
				case (uint)TerminationType.Fine:
					this.rbtnFineJ.Checked     = true;
					break;
				case (uint)TerminationType.Continous:
					this.rbtnCNTJ.Checked      = true;
					break;
			}
			// Linear values go through the same clamping; ACC is bounded to 1..200 like the joint
			// ACC.
			this.nudACCL.Value                 = Math.Min(this.nudACCL.Maximum, Math.Max(this.nudACCL.Minimum, motionObject.LinearMotionData.ACCValue));
			this.nudCNTL.Value                 = Math.Min(this.nudCNTL.Maximum, Math.Max(this.nudCNTL.Minimum, motionObject.LinearMotionData.CNTValue));
			this.chkACCL.Checked               = motionObject.LinearMotionData.UseAcceleration;
			// The PTP check box has no CheckedChanged handler, so assigning it here triggers
			// nothing.
			this.chkPTHL.Checked               = motionObject.LinearMotionData.UsePTPmotion;

			switch (motionObject.LinearMotionData.TerminationType)
			{
				case (uint)TerminationType.NoTermination:
					this.rbtnNoTermL.Checked   = true;
					break;
				case (uint)TerminationType.Fine:
					this.rbtnFineL.Checked     = true;
					break;
				case (uint)TerminationType.Continous:
					this.rbtnCNTL.Checked      = true;
					break;
			}
			// Assigning Checked and Value here fires the joint-to-linear handlers. These call
			// InformComponents and set IsDirty only when IsLoaded is true.
			cbxJointToLinear.Checked            = motionObject.JointMotionData.ConvertJointToLinear;
			// This control has three decimal places and a maximum of int.MaxValue;
			// JointToLinearSpeed is clamped like the integer values.
			nudJointToLinearSpeed.Value         = Math.Min(nudJointToLinearSpeed.Maximum, Math.Max(nudJointToLinearSpeed.Minimum, motionObject.JointMotionData.JointToLinearSpeed));

			// Circular.
			this.nudCNTC.Value                  = Math.Min(this.nudCNTC.Maximum, Math.Max(this.nudCNTC.Minimum, motionObject.CircularMotionData.CNTValue));
			// The circular group is loaded last, with the same clamping and radio mapping as the
			// joint group.
			this.nudACCC.Value                  = Math.Min(this.nudACCC.Maximum, Math.Max(this.nudACCC.Minimum, motionObject.CircularMotionData.ACCValue));
			this.chkACCC.Checked                = motionObject.CircularMotionData.UseAcceleration;
			switch (motionObject.CircularMotionData.TerminationType)
			{
				case (uint)TerminationType.NoTermination:
					this.rbtnNoTermC.Checked    = true;
					break;
				case (uint)TerminationType.Fine:
					this.rbtnFineC.Checked      = true;
					break;
				case (uint)TerminationType.Continous:
					this.rbtnCNTC.Checked       = true;
					break;
			}
			#endregion
		}

		/// <summary>Save pane values in the database.</summary>
		public override Boolean SavePaneData()
		{
			// The globals are read again from DbFacade, and a new MotionEntity is used when none
			// exists, as in LoadPaneData.
			GlobalsEntity globalSettingEntity = DbFacade.Current.Load<GlobalsEntity>();
			MotionEntity motionSettingEntity  = globalSettingEntity.MotionSettings ?? new MotionEntity(globalSettingEntity);

			// The brand is set to Denso on every save, whatever it was before.
			motionSettingEntity.Brand         = RobotBrandType.Denso;

			// An existing motion object is updated in place; a new FanucMotionSetup is used only
			// when none can be read.
			FanucMotionSetup motionObject     = motionSettingEntity.GetMotionTypeObject<FanucMotionSetup>() ?? new FanucMotionSetup();

			// The explicit decimal-to-UInt32 conversion drops any fraction. The integer controls
			// have no decimal places, so the ACC fields always fall in 1..200.
			motionObject.JointMotionData.CNTValue           = (UInt32) this.nudCNTJ.Value;
			motionObject.JointMotionData.ACCValue           = (UInt32) this.nudACCJ.Value;
			motionObject.JointMotionData.MaxJointSpeed      = (UInt32) this.nudMaxJointSpeed.Value;
			motionObject.JointMotionData.UseAcceleration    = this.chkACCJ.Checked;

			// When none of the three radio buttons is checked, for example after
			// ClearPaneSelection, the stored TerminationType is left unchanged.
			if      (this.rbtnNoTermJ.Checked)
				motionObject.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
			else if (this.rbtnFineJ.Checked)
				motionObject.JointMotionData.TerminationType = (uint)TerminationType.Fine;
			else if (this.rbtnCNTJ.Checked)
				motionObject.JointMotionData.TerminationType = (uint)TerminationType.Continous;

			if      (this.rbtnNoTermL.Checked)
				motionObject.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
			else if (this.rbtnFineL.Checked)
				motionObject.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
			else if (this.rbtnCNTL.Checked)
				motionObject.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
			
			motionObject.JointMotionData.ConvertJointToLinear    = cbxJointToLinear.Checked;
			// The speed keeps its decimal type, so up to three fractional digits from the control
			// are stored.
			motionObject.JointMotionData.JointToLinearSpeed      = nudJointToLinearSpeed.Value;

			// Load Linear from UI.
			motionObject.LinearMotionData.CNTValue           = (UInt32) this.nudCNTL.Value;
			motionObject.LinearMotionData.ACCValue           = (UInt32) this.nudACCL.Value;
			motionObject.LinearMotionData.UseAcceleration    = this.chkACCL.Checked;
			motionObject.LinearMotionData.UsePTPmotion       = this.chkPTHL.Checked;

			// Load Circular from UI.
			if      (this.rbtnNoTermC.Checked)
				motionObject.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
			else if (this.rbtnFineC.Checked)
				motionObject.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
			else if (this.rbtnCNTC.Checked)
				motionObject.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
			// Circular CNT and ACC are converted the same way as the joint values.
			motionObject.CircularMotionData.CNTValue         = (UInt32) this.nudCNTC.Value;
			motionObject.CircularMotionData.ACCValue         = (UInt32) this.nudACCC.Value;
			motionObject.CircularMotionData.UseAcceleration  = this.chkACCC.Checked;

			// Save motion settings.
			motionSettingEntity.MotionTypeObject = motionObject;
			// The entity is attached to the globals before saving, but only the MotionSettings
			// entity is passed to Save.
			globalSettingEntity.MotionSettings = motionSettingEntity;
			DbFacade.Current.Save(globalSettingEntity.MotionSettings);

			// Always returns true; every failure path here would have to be an exception from
			// DbFacade.
			return true;
		}

		/// <summary>Clear pane selection.</summary>
		protected override void ClearPaneSelection()
		{
			// Joint.
			this.rbtnNoTermJ.Checked = false;
			// Unchecking each radio button fires its CheckedChanged handler, which disables the
			// CNT fields. In the joint and linear groups and for rbtnNoTermC, the handler also
			// sets IsDirty once loaded.
			this.rbtnFineJ.Checked = false;
			this.rbtnCNTJ.Checked = false;
			// Linear.
			this.rbtnNoTermL.Checked = false;
			this.rbtnFineL.Checked = false;
			this.rbtnCNTL.Checked = false;
			// Circular.
			this.rbtnNoTermC.Checked = false;
			this.rbtnFineC.Checked = false;
			this.rbtnCNTC.Checked = false;
			// JointToLinear.
			this.cbxJointToLinear.Checked = false;
			// Unticking cbxJointToLinear above disables the speed field. The value is then reset
			// to 0, which also fires its ValueChanged handler.
			this.nudJointToLinearSpeed.Value = 0.0M;
		}

		/// <summary> Loads default values.</summary>
		protected override void LoadPaneDefaultValues()
		{
			#region load from database
			// The globals are loaded here separately from LoadPaneData; nothing in this method
			// calls Save.
			GlobalsEntity globalSettingsEntity = DbFacade.Current.Load<GlobalsEntity>();
			MotionEntity motionSettingsEntity  = globalSettingsEntity.MotionSettings ?? new MotionEntity(globalSettingsEntity);

			motionSettingsEntity.Brand         = RobotBrandType.Denso;

			// An existing motion object is overwritten field by field; a new one is created only
			// when none can be read.
			FanucMotionSetup motionObject      = motionSettingsEntity.GetMotionTypeObject<FanucMotionSetup>() ?? new FanucMotionSetup();
			#endregion

			#region motion setting default values
			// Joint defaults are Fine termination, ACC 100 and a maximum joint speed of 50. ACC
			// 100 and speed 50 match the initial values the designer gives the controls.
			motionObject.JointMotionData.CNTValue           = 0;
			motionObject.JointMotionData.ACCValue           = 100;                  // in %
			motionObject.JointMotionData.MaxJointSpeed      = 50;                   // in %
			motionObject.JointMotionData.UseAcceleration    = false;
			motionObject.JointMotionData.TerminationType    = (uint)TerminationType.Fine;
			motionObject.JointMotionData.ConvertJointToLinear         = false;
			// The default speed is 0, while the designer starts the control at 1, so the two
			// differ until defaults are loaded.
			motionObject.JointMotionData.JointToLinearSpeed           = 0;

			// Linear and circular default to continuous termination with a CNT of 0 and ACC 100,
			// with acceleration disabled.
			motionObject.LinearMotionData.CNTValue                    = 0;
			motionObject.LinearMotionData.ACCValue                    = 100;        // in %
			motionObject.LinearMotionData.UseAcceleration             = false;
			motionObject.LinearMotionData.UsePTPmotion                = false;
			motionObject.LinearMotionData.TerminationType             = (uint)TerminationType.Continous;

			motionObject.CircularMotionData.CNTValue        = 0;
			motionObject.CircularMotionData.ACCValue        = 100;                  // in %
			motionObject.CircularMotionData.UseAcceleration = false;
			motionObject.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
			#endregion

			#region update data
			// The defaults are attached to the in-memory globals only; they reach the database on
			// the next SavePaneData.
			motionSettingsEntity.MotionTypeObject = motionObject;
			globalSettingsEntity.MotionSettings = motionSettingsEntity;
			#endregion
		}

		/// <summary>Load resources according to current culture code.</summary>
		[Obsolete("This should not be used anymore", false)]
		protected override void LoadResources(Boolean performLayout)
		{
			// Layout is suspended while all the texts and images change. ResumeLayout(false) then
			// resumes without forcing an immediate layout pass.
			SuspendLayout();
			base.LoadResources(performLayout);

			// Pictures.
			this.pbxCMS.Image                  = SharedResources.RmImage_Robotics.Motion_Circular48x48;
			this.pbxJMS.Image                  = SharedResources.RmImage_Robotics.Motion_Joint48x48;
			this.pbxLMS.Image                  = SharedResources.RmImage_Robotics.Motion_Linear48x48;

			// Joint.
			this.gbxJMotion.Text               = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_JMotionGroupBox;
			this.gbxTermJ.Text                 = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_TermJGroupBox;
			this.rbtnNoTermJ.Text              = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_NoTermJ;
			this.rbtnFineJ.Text                = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_FineJ;
			this.rbtnCNTJ.Text                 = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTJ;
			this.lblCNTJ.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTJLabel;
			this.chkACCJ.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCJ;
			this.lblACCJ.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCJLabel;

			// Linear.
			this.gbxLMotion.Text               = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_LMotionGroupBox;
			this.gbxTermL.Text                 = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_TermLGroupBox;
			this.rbtnNoTermL.Text              = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_NoTermL;
			this.rbtnFineL.Text                = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_FineL;
			this.rbtnCNTL.Text                 = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTL;
			this.lblCNTL.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTLLabel;
			this.chkACCL.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCL;
			this.lblACCL.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCLLabel;

			// Circular.
			this.gbxCMotion.Text               = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CMotionGroupBox;
			this.gbxTermC.Text                 = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_TermCGroupBox;
			this.rbtnNoTermC.Text              = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_NoTermC;
			this.rbtnFineC.Text                = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_FineC;
			this.rbtnCNTC.Text                 = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTC;
			this.lblCNTC.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTCLabel;
			this.chkACCC.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCC;
			this.lblACCC.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCCLabel;

			// Max Joint Speed.
			this.gbxJSpeed.Text                = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_JSpeedGroupBox;
			this.lblJSpeed.Text                = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_JSpeed;
			chkPTHL.Text                       = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_PTHL;

			// Denso - JointToLinear                                                                         
			gbxJointToLinear.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_gbxJointToLinear;
			lblSpeedToLinear.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_lblSpeedToLinear;
			cbxJointToLinear.Text                  = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_cbxJointToLinear;
			ResumeLayout(false);
		}
		#endregion
	}
}
