using System;
using System.Drawing;
using System.Windows.Forms;
using Raltevio.Core;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.RobotBrands.Properties;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.GUI;
using Raltevio.SharedResources;
using Raltevio.UI.Basic;

namespace Raltevio.RobotBrands.Comau
{
    partial class Comau_UCMotion : Raltevio.Core.Base.Parameters.UI.Controls.UCGeneric
    {
        private Raltevio.UI.Basic.PictureBox pbxCMS;
        protected Raltevio.UI.Basic.GroupBox gbxCMotion;

        protected Raltevio.UI.Basic.NumericUpDown nudACCC;
        protected Raltevio.UI.Basic.CheckBox chkACCC;
        protected Raltevio.UI.Basic.NumericUpDown nudCNTC;

        protected Raltevio.UI.Basic.RadioButton rbtnCNTC;
        protected Raltevio.UI.Basic.RadioButton rbtnFineC;
        protected Raltevio.UI.Basic.RadioButton rbtnNoTermC;

        private Raltevio.UI.Basic.Label lblACCC;
        private Raltevio.UI.Basic.Label lblCNTC;
        private Raltevio.UI.Basic.PictureBox pbxLMS;
        protected Raltevio.UI.Basic.GroupBox gbxLMotion;

        protected Raltevio.UI.Basic.CheckBox chkPTHL;

        protected Raltevio.UI.Basic.NumericUpDown nudACCL;
        protected Raltevio.UI.Basic.CheckBox chkACCL;
        protected Raltevio.UI.Basic.NumericUpDown nudCNTL;

        protected Raltevio.UI.Basic.RadioButton rbtnCNTL;
        protected Raltevio.UI.Basic.RadioButton rbtnFineL;
        protected Raltevio.UI.Basic.RadioButton rbtnNoTermL;

        private Raltevio.UI.Basic.Label lblACCL;
        private Raltevio.UI.Basic.Label lblCNTL;
        private Raltevio.UI.Basic.PictureBox pbxJMS;
        protected Raltevio.UI.Basic.GroupBox gbxJMotion;
        protected Raltevio.UI.Basic.GroupBox gbxJSpeed;
        protected Raltevio.UI.Basic.NumericUpDown nudMaxJointSpeed;
        protected Raltevio.UI.Basic.GroupBox gbxTermJ;

        private Raltevio.UI.Basic.Label lblJSpeed;
        private Raltevio.UI.Basic.Label lblACCJ;
        private Raltevio.UI.Basic.Label lblCNTJ;
        protected Raltevio.UI.Basic.NumericUpDown nudACCJ;
        protected Raltevio.UI.Basic.NumericUpDown nudCNTJ;
        protected Raltevio.UI.Basic.CheckBox chkACCJ;

        protected Raltevio.UI.Basic.RadioButton rbtnCNTJ;
        protected Raltevio.UI.Basic.RadioButton rbtnFineJ;
        protected Raltevio.UI.Basic.RadioButton rbtnNoTermJ;
        protected Raltevio.UI.Basic.GroupBox gbxTermL;
        protected Raltevio.UI.Basic.GroupBox gbxTermC;
        protected Raltevio.UI.Basic.GroupBox gbxJointToLinear;
        protected Raltevio.UI.Basic.NumericUpDown nudJointToLinearSpeed;
        protected Raltevio.UI.Basic.CheckBox cbxJointToLinear;
        private Raltevio.UI.Basic.Label lblSpeedToLinear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Comau_UCMotion));
            this.gbxCMotion = new Raltevio.UI.Basic.GroupBox();
            this.pbxCMS = new Raltevio.UI.Basic.PictureBox();
            this.chkACCC = new Raltevio.UI.Basic.CheckBox();
            this.rbtnCNTC = new Raltevio.UI.Basic.RadioButton();
            this.rbtnFineC = new Raltevio.UI.Basic.RadioButton();
            this.rbtnNoTermC = new Raltevio.UI.Basic.RadioButton();
            this.gbxTermC = new Raltevio.UI.Basic.GroupBox();
            this.nudCNTC = new Raltevio.UI.Basic.NumericUpDown();
            this.lblACCC = new Raltevio.UI.Basic.Label();
            this.lblCNTC = new Raltevio.UI.Basic.Label();
            this.nudACCC = new Raltevio.UI.Basic.NumericUpDown();
            this.gbxLMotion = new Raltevio.UI.Basic.GroupBox();
            this.pbxLMS = new Raltevio.UI.Basic.PictureBox();
            this.chkPTHL = new Raltevio.UI.Basic.CheckBox();
            this.chkACCL = new Raltevio.UI.Basic.CheckBox();
            this.rbtnCNTL = new Raltevio.UI.Basic.RadioButton();
            this.rbtnFineL = new Raltevio.UI.Basic.RadioButton();
            this.rbtnNoTermL = new Raltevio.UI.Basic.RadioButton();
            this.gbxTermL = new Raltevio.UI.Basic.GroupBox();
            this.nudCNTL = new Raltevio.UI.Basic.NumericUpDown();
            this.lblCNTL = new Raltevio.UI.Basic.Label();
            this.lblACCL = new Raltevio.UI.Basic.Label();
            this.nudACCL = new Raltevio.UI.Basic.NumericUpDown();
            this.gbxJMotion = new Raltevio.UI.Basic.GroupBox();
            this.gbxJointToLinear = new Raltevio.UI.Basic.GroupBox();
            this.lblSpeedToLinear = new Raltevio.UI.Basic.Label();
            this.nudJointToLinearSpeed = new Raltevio.UI.Basic.NumericUpDown();
            this.cbxJointToLinear = new Raltevio.UI.Basic.CheckBox();
            this.pbxJMS = new Raltevio.UI.Basic.PictureBox();
            this.gbxJSpeed = new Raltevio.UI.Basic.GroupBox();
            this.nudMaxJointSpeed = new Raltevio.UI.Basic.NumericUpDown();
            this.lblJSpeed = new Raltevio.UI.Basic.Label();
            this.gbxTermJ = new Raltevio.UI.Basic.GroupBox();
            this.lblACCJ = new Raltevio.UI.Basic.Label();
            this.lblCNTJ = new Raltevio.UI.Basic.Label();
            this.nudACCJ = new Raltevio.UI.Basic.NumericUpDown();
            this.nudCNTJ = new Raltevio.UI.Basic.NumericUpDown();
            this.chkACCJ = new Raltevio.UI.Basic.CheckBox();
            this.rbtnCNTJ = new Raltevio.UI.Basic.RadioButton();
            this.rbtnFineJ = new Raltevio.UI.Basic.RadioButton();
            this.rbtnNoTermJ = new Raltevio.UI.Basic.RadioButton();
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
            2147483647,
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
            // Comau_UCMotion
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Comau_UCMotion";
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
    }
}
