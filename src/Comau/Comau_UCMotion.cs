/*
 * Provides the motion-settings pane for Comau robots, which keeps its values in a FanucMotionSetup
 * object inside the MotionEntity held by GlobalsEntity.MotionSettings. There are joint, linear and
 * circular groups, each with a termination type, a CNT value and an optional acceleration value;
 * the joint group also has a maximum joint speed and a joint-to-linear conversion option.
 * LoadPaneData copies the stored setup into the controls, falling back to LoadPaneDefaultValues
 * when the stored data is invalid or of another type. SavePaneData copies the controls back,
 * stamps the brand and saves through DbFacade, and it runs again each time the pane is
 * deactivated. The event handlers enable the CNT and acceleration inputs to match the user's
 * choices and set IsDirty only once IsLoaded is true.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raltevio.BusinessLayer;
using Raltevio.Core;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.Core.Database;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.GUI;
using Raltevio.RobotBrands.Properties;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.SharedResources;
using Raltevio.UI.Basic;

namespace Raltevio.RobotBrands.Comau
{
    partial class Comau_UCMotion 
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates every control and wires every
        /// handler below. The constructor then marks the parameters with NodeType.ProcessData and
        /// sets hasInformDelegate, which the base class uses along with the InformComponents calls
        /// in the joint-to-linear handlers.
        /// </summary>
        public Comau_UCMotion(AddIn a) : base(a)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            //// UCInformation fields
            this.Params.SetFlag(NodeType.ProcessData);
            this.hasInformDelegate = true;
        }
  

        /// <summary>
        /// Gives the tab caption from the Resources.MotionTab string.
        /// </summary>
        public override string GetLabel()
        {
            return Resources.MotionTab;
        }

        /// <summary>
        /// Writes the current robot name and tool name to the status bar when the pane becomes
        /// active.
        /// </summary>
        protected override void ActivatePaneContent()
        {
            // GetFileNameWithoutExtension strips the folder and extension, so a stored name such
            // as "cells\cell_a.xml" becomes "cell_a" and is shown as "CELL_A". It returns null
            // only for null input, and the ?? turns that case into an empty name.
            string currentRobot = System.IO.Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
            string currentTool = System.IO.Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;

            // The status bar is cleared first so earlier messages are gone, then the robot is
            // written at index 0 and the tool at index 1.
            StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + currentRobot.ToUpperInvariant(), 0);
            StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + currentTool.ToUpperInvariant(), 1);
        }

        /// <summary>
        /// Every deactivation writes the controls back to the database, so leaving the pane stores
        /// the values even if they were not changed. The bool result of SavePaneData is ignored
        /// here.
        /// </summary>
        protected override void DeactivatePaneContent()
        {
            SavePaneData();
        }

        /// <summary>
        /// Fills the controls from the stored motion settings. Setting Checked and Value here
        /// raises the change handlers, which update the enabled state of the CNT and acceleration
        /// inputs; those handlers mark the pane dirty only if IsLoaded is already true at this
        /// point.
        /// </summary>
        protected override void LoadPaneData()
        {
            GlobalsEntity globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
            // A null MotionSettings gets a new MotionEntity tied to globalsEntity, so the validity
            // check below always has an object to test.
            MotionEntity motionEntity = (globalsEntity.MotionSettings == null) ? (new MotionEntity(globalsEntity)) : globalsEntity.MotionSettings;

            // Data saved for another motion type, or data that is not valid, is replaced with the
            // Comau defaults instead of being read.
            if (!motionEntity.IsValid || !(motionEntity.MotionTypeObject is FanucMotionSetup))
            {
                LoadPaneDefaultValues();
                // LoadPaneDefaultValues writes the defaults into the GlobalsEntity that it loads
                // itself. This line takes MotionSettings from this method's own globalsEntity.
                motionEntity = globalsEntity.MotionSettings;
            }


            FanucMotionSetup fanucMotionSetup = motionEntity.GetMotionTypeObject<FanucMotionSetup>();

            // Every numeric value is clamped into its control's range before it is assigned. For
            // example, nudACCJ accepts 1 to 200, so a stored ACC of 0 becomes 1 and a stored 250
            // becomes 200.
            this.nudCNTJ.Value = System.Math.Min(this.nudCNTJ.Maximum, System.Math.Max(this.nudCNTJ.Minimum, fanucMotionSetup.JointMotionData.CNTValue));
            this.nudACCJ.Value = System.Math.Min(this.nudACCJ.Maximum, System.Math.Max(this.nudACCJ.Minimum, fanucMotionSetup.JointMotionData.ACCValue));
            this.nudMaxJointSpeed.Value = System.Math.Min(this.nudMaxJointSpeed.Maximum, System.Math.Max(this.nudMaxJointSpeed.Minimum, fanucMotionSetup.JointMotionData.MaxJointSpeed));
            this.chkACCJ.Checked = fanucMotionSetup.JointMotionData.UseAcceleration;
            // A TerminationType that matches none of the three cases leaves every joint radio
            // button as it was.
            switch (fanucMotionSetup.JointMotionData.TerminationType)
            {
                case (uint)TerminationType.NoTermination:
                    this.rbtnNoTermJ.Checked = true;
                    break;
                case (uint)TerminationType.Fine:
                    this.rbtnFineJ.Checked = true;
                    break;
                case (uint)TerminationType.Continous:
                    this.rbtnCNTJ.Checked = true;
                    break;
            }

            this.nudACCL.Value = System.Math.Min(this.nudACCL.Maximum, System.Math.Max(this.nudACCL.Minimum, fanucMotionSetup.LinearMotionData.ACCValue));
            this.nudCNTL.Value = System.Math.Min(this.nudCNTL.Maximum, System.Math.Max(this.nudCNTL.Minimum, fanucMotionSetup.LinearMotionData.CNTValue));
            this.chkACCL.Checked = fanucMotionSetup.LinearMotionData.UseAcceleration;
            this.chkPTHL.Checked = fanucMotionSetup.LinearMotionData.UsePTPmotion;
            switch (fanucMotionSetup.LinearMotionData.TerminationType)
            {
                case (uint)TerminationType.NoTermination:
                    this.rbtnNoTermL.Checked = true;
                    break;
                case (uint)TerminationType.Fine:
                    this.rbtnFineL.Checked = true;
                    break;
                case (uint)TerminationType.Continous:
                    this.rbtnCNTL.Checked = true;
                    break;
            }

            // The checkbox is set before the speed value, so its handler has already enabled or
            // disabled the speed input when the value is assigned.
            this.cbxJointToLinear.Checked = fanucMotionSetup.JointMotionData.ConvertJointToLinear;
            this.nudJointToLinearSpeed.Value = System.Math.Min(this.nudJointToLinearSpeed.Maximum, System.Math.Max(this.nudJointToLinearSpeed.Minimum, fanucMotionSetup.JointMotionData.JointToLinearSpeed));

            this.nudCNTC.Value = System.Math.Min(this.nudCNTC.Maximum, System.Math.Max(this.nudCNTC.Minimum, fanucMotionSetup.CircularMotionData.CNTValue));
            this.nudACCC.Value = System.Math.Min(this.nudACCC.Maximum, System.Math.Max(this.nudACCC.Minimum, fanucMotionSetup.CircularMotionData.ACCValue));
            this.chkACCC.Checked = fanucMotionSetup.CircularMotionData.UseAcceleration;
            // This is the circular group. Setting Checked in code raises only CheckedChanged,
            // which toggles the CNT inputs; marking dirty for these controls is done in the
            // CheckedCommitted handlers.
            switch (fanucMotionSetup.CircularMotionData.TerminationType)
            {
                case (uint)TerminationType.NoTermination:
                    this.rbtnNoTermC.Checked = true;
                    break;
                case (uint)TerminationType.Fine:
                    this.rbtnFineC.Checked = true;
                    break;
                case (uint)TerminationType.Continous:
                    this.rbtnCNTC.Checked = true;
                    break;
            }

        }

        /// <summary>
        /// Copies every control back into the FanucMotionSetup and saves the motion settings. It
        /// returns true in every case.
        /// </summary>
        public override bool SavePaneData()
        {
            GlobalsEntity globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
            MotionEntity motionEntity = (globalsEntity.MotionSettings == null) ? (new MotionEntity(globalsEntity)) : globalsEntity.MotionSettings;
            motionEntity.Brand = RobotBrandType.Comau;
            // An existing setup is updated in place. If the entity holds no FanucMotionSetup, a
            // new one is started and gets only the fields set below.
            FanucMotionSetup setup = motionEntity.GetMotionTypeObject<FanucMotionSetup>()?? new FanucMotionSetup();

            // The (uint) casts drop any fractional part of the decimal values. JointToLinearSpeed,
            // further down, is stored as a decimal and keeps its three decimal places.
            setup.JointMotionData.CNTValue = (uint)this.nudCNTJ.Value;
            setup.JointMotionData.ACCValue = (uint)this.nudACCJ.Value;
            setup.JointMotionData.MaxJointSpeed = (uint)this.nudMaxJointSpeed.Value;
            setup.JointMotionData.UseAcceleration = this.chkACCJ.Checked;
            // If no radio button in a group is checked, for example after ClearPaneSelection, the
            // group's TerminationType keeps the value the setup already had.
            if (this.rbtnNoTermJ.Checked)
            {
                setup.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
            }
            else if (this.rbtnFineJ.Checked)
            {
                setup.JointMotionData.TerminationType = (uint)TerminationType.Fine;
            }
            else if (this.rbtnCNTJ.Checked)
            {
                setup.JointMotionData.TerminationType = (uint)TerminationType.Continous;
            }

            if (this.rbtnNoTermL.Checked)
            {
                setup.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
            }
            else if (this.rbtnFineL.Checked)
            {
                setup.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
            }
            else if (this.rbtnCNTL.Checked)
            {
                setup.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
            }

            setup.JointMotionData.ConvertJointToLinear = this.cbxJointToLinear.Checked;
            setup.JointMotionData.JointToLinearSpeed = this.nudJointToLinearSpeed.Value;

            setup.LinearMotionData.CNTValue = (uint)this.nudCNTL.Value;
            setup.LinearMotionData.ACCValue = (uint)this.nudACCL.Value;
            setup.LinearMotionData.UseAcceleration = this.chkACCL.Checked;
            setup.LinearMotionData.UsePTPmotion = this.chkPTHL.Checked;

            if (this.rbtnNoTermC.Checked)
            {
                setup.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
            }
            else if (this.rbtnFineC.Checked)
            {
                setup.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
            }
            else if (this.rbtnCNTC.Checked)
            {
                setup.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
            }
            setup.CircularMotionData.CNTValue = (uint)this.nudCNTC.Value;
            setup.CircularMotionData.ACCValue = (uint)this.nudACCC.Value;
            setup.CircularMotionData.UseAcceleration = this.chkACCC.Checked;

            // The setup is attached to the entity and the entity to globalsEntity before the save.
            // Only the MotionSettings entity is passed to DbFacade.Save.
            motionEntity.MotionTypeObject = setup;

            globalsEntity.MotionSettings = motionEntity;
            DbFacade.Current.Save(globalsEntity.MotionSettings);

            return true;
        }

        /// <summary>
        /// Unchecks every termination radio button and turns off joint-to-linear conversion. Each
        /// assignment raises the matching CheckedChanged handler, so the CNT inputs and the
        /// joint-to-linear speed input end up disabled.
        /// </summary>
        protected override void ClearPaneSelection()
        {
            this.rbtnNoTermJ.Checked = false;
            this.rbtnFineJ.Checked = false;
            this.rbtnCNTJ.Checked = false;

            this.rbtnNoTermL.Checked = false;
            this.rbtnFineL.Checked = false;
            this.rbtnCNTL.Checked = false;

            this.rbtnNoTermC.Checked = false;
            this.rbtnFineC.Checked = false;
            this.rbtnCNTC.Checked = false;

            this.cbxJointToLinear.Checked = false;
            // The speed is set to 0 after the checkbox is cleared, which means the speed input is
            // already disabled when its ValueChanged handler runs.
            this.nudJointToLinearSpeed.Value = 0.0m;
        }

        /// <summary>
        /// Puts the Comau default motion setup into memory without saving it. The joint group gets
        /// Fine termination, ACC 100, speed 50 and no conversion. The linear and circular groups
        /// get Continous termination, ACC 100 and CNT 0, with acceleration turned off in all
        /// groups.
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {
            GlobalsEntity globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
            MotionEntity motionEntity = (globalsEntity.MotionSettings == null) ? (new MotionEntity(globalsEntity)) : globalsEntity.MotionSettings;
            motionEntity.Brand = RobotBrandType.Comau;
            FanucMotionSetup setup = motionEntity.GetMotionTypeObject<FanucMotionSetup>()?? new FanucMotionSetup();

            setup.JointMotionData.CNTValue = 0u;
            setup.JointMotionData.ACCValue = 100u;
            // The defaults of 50 for speed and 100 for ACC match the starting values the designer
            // gives nudMaxJointSpeed and the ACC inputs.
            setup.JointMotionData.MaxJointSpeed = 50u;
            setup.JointMotionData.UseAcceleration = false;
            setup.JointMotionData.TerminationType = (uint)TerminationType.Fine;
            setup.JointMotionData.ConvertJointToLinear = false;
            setup.JointMotionData.JointToLinearSpeed = 0;

            setup.LinearMotionData.CNTValue = 0u;
            setup.LinearMotionData.ACCValue = 100u;
            setup.LinearMotionData.UseAcceleration = false;
            setup.LinearMotionData.UsePTPmotion = false;
            setup.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

            setup.CircularMotionData.CNTValue = 0u;
            setup.CircularMotionData.ACCValue = 100u;
            setup.CircularMotionData.UseAcceleration = false;
            setup.CircularMotionData.TerminationType = (uint)TerminationType.Continous;

            motionEntity.MotionTypeObject = setup;
            // Nothing is written to the database here. The defaults are stored only when
            // SavePaneData runs.
            globalsEntity.MotionSettings = motionEntity;
        }

        /// <summary>
        /// Sets the three motion images and all group, label, radio-button and checkbox texts from
        /// the resource files. SuspendLayout and ResumeLayout(false) group these changes so the
        /// layout is not recalculated after each one.
        /// </summary>
        [System.Obsolete("This should not be used anymore", false)]
        protected override void LoadResources(bool performLayout)
        {
            SuspendLayout();
            base.LoadResources(performLayout);
            pbxCMS.Image = RmImage_Robotics.Motion_Circular48x48;
            pbxJMS.Image = RmImage_Robotics.Motion_Joint48x48;
            pbxLMS.Image = RmImage_Robotics.Motion_Linear48x48;

            this.gbxJMotion.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_JMotionGroupBox;
            this.gbxTermJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_TermJGroupBox;
            this.rbtnNoTermJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_NoTermJ;
            this.rbtnFineJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_FineJ;
            this.rbtnCNTJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTJ;
            this.lblCNTJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTJLabel;
            this.chkACCJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCJ;
            this.lblACCJ.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCJLabel;

            this.gbxLMotion.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_LMotionGroupBox;
            this.gbxTermL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_TermLGroupBox;
            this.rbtnNoTermL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_NoTermL;
            this.rbtnFineL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_FineL;
            this.rbtnCNTL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTL;
            this.lblCNTL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTLLabel;
            this.chkACCL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCL;
            this.lblACCL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCLLabel;

            this.gbxCMotion.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CMotionGroupBox;
            this.gbxTermC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_TermCGroupBox;
            this.rbtnNoTermC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_NoTermC;
            this.rbtnFineC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_FineC;
            this.rbtnCNTC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTC;
            this.lblCNTC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_CNTCLabel;
            this.chkACCC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCC;
            this.lblACCC.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_ACCCLabel;

            this.gbxJSpeed.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_JSpeedGroupBox;
            this.lblJSpeed.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_JSpeed;
            this.chkPTHL.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_PTHL;

            this.gbxJointToLinear.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_gbxJointToLinear;
            this.lblSpeedToLinear.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_lblSpeedToLinear;
            this.cbxJointToLinear.Text = Raltevio.RobotBrands.Properties.Resources.Motion_Fanuc_cbxJointToLinear;

           
            ResumeLayout(false);
        }
        #region Events Handlers
        /// <summary>
        /// Runs when this button is checked and when it is unchecked. The CNT value and its label
        /// are usable only while Continous termination is selected.
        /// </summary>
        private void On_rbtnCNTJ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnCNTJ.Checked)
            {
                this.lblCNTJ.Enabled = true;
                this.nudCNTJ.Enabled = true;
            }
            else
            {
                this.lblCNTJ.Enabled = false;
                this.nudCNTJ.Enabled = false;
            }

            // The IsLoaded check stops changes made in code before the pane is loaded from marking
            // it dirty.
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }           
        }

        /// <summary>
        /// Runs both when this button is checked and when it is unchecked, and disables the CNT
        /// inputs either way. Only On_rbtnCNTJ_CheckedChanged turns them back on.
        /// </summary>
        private void On_rbtnFineJ_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCNTJ.Enabled = false;
            this.nudCNTJ.Enabled = false;

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_rbtnNoTermJ_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCNTJ.Enabled = false;
            this.nudCNTJ.Enabled = false;

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// The joint ACC value and its label can be edited only while joint acceleration is
        /// checked.
        /// </summary>
        private void On_chkACCJ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkACCJ.Checked)
            {
                this.lblACCJ.Enabled = true;
                this.nudACCJ.Enabled = true;
            }
            else
            {
                this.lblACCJ.Enabled = false;
                this.nudACCJ.Enabled = false;
            }

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// The linear ACC value and its label follow the state of the linear acceleration checkbox.
        /// </summary>
        private void On_chkACCL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkACCL.Checked)
            {
                this.lblACCL.Enabled = true;
                this.nudACCL.Enabled = true;
            }
            else
            {
                this.lblACCL.Enabled = false;
                this.nudACCL.Enabled = false;
            }

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Same rule as the joint group: the linear CNT inputs are enabled only while rbtnCNTL is
        /// checked.
        /// </summary>
        private void On_rbtnCNTL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnCNTL.Checked)
            {
                this.lblCNTL.Enabled = true;
                this.nudCNTL.Enabled = true;
            }
            else
            {
                this.lblCNTL.Enabled = false;
                this.nudCNTL.Enabled = false;
            }
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Disables the linear CNT inputs whether this button was checked or unchecked. The CNT
        /// handler alone enables them again.
        /// </summary>
        private void On_rbtnFineL_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCNTL.Enabled = false;
            this.nudCNTL.Enabled = false;
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_rbtnNoTermL_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCNTL.Enabled = false;
            this.nudCNTL.Enabled = false;
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// For the circular group, this handler only sets the enabled state. Marking the pane dirty
        /// happens in On_chkACCC_CheckedCommitted.
        /// </summary>
        private void On_chkACCC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkACCC.Checked)
            {
                this.lblACCC.Enabled = true;
                this.nudACCC.Enabled = true;
            }
            else
            {
                this.lblACCC.Enabled = false;
                this.nudACCC.Enabled = false;
            }

        }

        /// <summary>
        /// Handles the CheckedCommitted event: it marks the pane dirty once loaded, then runs the
        /// enable logic again so the ACC inputs match the committed state.
        /// </summary>
        private void On_chkACCC_CheckedCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
            On_chkACCC_CheckedChanged(sender, e);

        }

        /// <summary>
        /// Toggles the circular CNT inputs only. Dirty marking is done by
        /// On_rbtnCNTC_CheckedCommitted.
        /// </summary>
        private void On_rbtnCNTC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnCNTC.Checked)
            {
                this.lblCNTC.Enabled = true;
                this.nudCNTC.Enabled = true;
            }
            else
            {
                this.lblCNTC.Enabled = false;
                this.nudCNTC.Enabled = false;
            }
        }

        /// <summary>
        /// Marks the pane dirty once loaded and repeats the CNT enable logic for the committed
        /// state.
        /// </summary>
        private void On_rbtnCNTC_CheckedCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
            On_rbtnCNTC_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Disables the circular CNT inputs without marking dirty. On_rbtnFineC_CheckedCommitted
        /// does the dirty marking.
        /// </summary>
        private void On_rbtnFineC_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCNTC.Enabled = false;
            this.nudCNTC.Enabled = false;
        }

        /// <summary>
        /// Marks the pane dirty once loaded, then disables the CNT inputs through the
        /// CheckedChanged handler.
        /// </summary>
        private void On_rbtnFineC_CheckedCommitted(object sender, EventArgs e)
        {
           if(this.IsLoaded)
            {
                this.IsDirty = true;
            }
            On_rbtnFineC_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Unlike the other two circular buttons, this one has no CheckedCommitted handler, so it
        /// both disables the CNT inputs and marks the pane dirty here.
        /// </summary>
        private void On_rbtnNoTermC_CheckedChanged(object sender, EventArgs e)
        {
            this.lblCNTC.Enabled = false;
            this.nudCNTC.Enabled = false;
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

     

        /// <summary>
        /// Numeric changes only mark the pane dirty. Their ranges are enforced by the controls and
        /// by the clamping in LoadPaneData.
        /// </summary>
        private void On_nudACCC_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudCNTC_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Only CheckedCommitted is wired for this checkbox, so setting Checked in LoadPaneData
        /// never marks the pane dirty through this handler.
        /// </summary>
        private void On_chkPTHL_CheckedCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudACCL_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudCNTL_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Wired to nudMaxJointSpeed, whose Minimum of 1 stops a zero speed from being entered.
        /// </summary>
        private void On_nudJSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudACCJ_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudCNTJ_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Enables the speed input and its label to match the checkbox. It reads the state from
        /// sender, which the designer wires only to cbxJointToLinear.
        /// </summary>
        private void On_cbxJointToLinear_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox cb = sender as System.Windows.Forms.CheckBox;
            this.nudJointToLinearSpeed.Enabled = cb.Checked;
            this.lblSpeedToLinear.Enabled = cb.Checked;

            if (this.IsLoaded)
            {
                // Once loaded, other components are notified before the pane is marked dirty.
                // These two joint-to-linear handlers are the only ones that call InformComponents.
                this.InformComponents();
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// A speed change is reported through InformComponents and marks the pane dirty, but only
        /// after loading. The value keeps up to three decimal places.
        /// </summary>
        private void On_nudJointToLinearSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.InformComponents();
                this.IsDirty = true;
            }
        }
        #endregion
    }
}
