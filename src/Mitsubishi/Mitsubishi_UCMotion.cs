/*
 * Edits robot motion options for three motion kinds (joint, linear and circular) and stores them
 * as a FanucMotionSetup inside the globals' motion settings, marked with the Mitsubishi brand.
 * LoadPaneData copies the stored setup into the controls, clamping each number into its box's
 * range. If the setup is invalid or of another type, defaults from LoadPaneDefaultValues replace
 * it first. SavePaneData reads the controls back and saves, and it runs whenever the pane is
 * deactivated. The event handlers enable the CNT and ACC inputs only while their option is
 * selected, and they set IsDirty only once IsLoaded is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.GUI;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.SharedResources;
using Basic = Raltevio.UI.Basic;

namespace Raltevio.RobotBrands.Mitsubishi
{
    /// <summary>
    /// User control for the motion tab; UCGeneric drives the load, save, default and clear steps
    /// through the overrides below.
    /// </summary>
    internal class Mitsubishi_UCMotion : UCGeneric
    {
        /// <summary>
        /// Circular motion controls: termination radio buttons with a CNT box, plus an acceleration
        /// checkbox with an ACC box.
        /// </summary>
        protected Basic.GroupBox gbxCMotion;
        protected Basic.NumericUpDown nudACCC;
        protected Basic.CheckBox chkACCC;
        protected Basic.NumericUpDown nudCNTC;
        protected Basic.RadioButton rbtnCNTC;
        protected Basic.RadioButton rbtnFineC;
        protected Basic.RadioButton rbtnNoTermC;
        /// <summary>
        /// Linear motion controls: the same termination and acceleration set as circular, plus the
        /// chkPTHL option.
        /// </summary>
        protected Basic.GroupBox gbxLMotion;
        protected Basic.CheckBox chkPTHL;
        protected Basic.NumericUpDown nudACCL;
        protected Basic.CheckBox chkACCL;
        protected Basic.NumericUpDown nudCNTL;
        protected Basic.RadioButton rbtnCNTL;
        protected Basic.RadioButton rbtnFineL;
        protected Basic.RadioButton rbtnNoTermL;
        /// <summary>
        /// Joint motion controls: termination, acceleration, maximum joint speed and the
        /// joint-to-linear conversion group.
        /// </summary>
        protected Basic.GroupBox gbxJMotion;
        protected Basic.GroupBox gbxJSpeed;
        protected Basic.NumericUpDown nudMaxJointSpeed;
        protected Basic.GroupBox gbxTermJ;
        protected Basic.NumericUpDown nudACCJ;
        protected Basic.NumericUpDown nudCNTJ;
        protected Basic.CheckBox chkACCJ;
        protected Basic.RadioButton rbtnCNTJ;
        protected Basic.RadioButton rbtnFineJ;
        protected Basic.RadioButton rbtnNoTermJ;
        protected Basic.GroupBox gbxTermL;
        protected Basic.GroupBox gbxTermC;
        protected Basic.GroupBox gbxJointToLinear;
        protected Basic.NumericUpDown nudJointToLinearSpeed;
        protected Basic.CheckBox cbxJointToLinear;
        private Basic.PictureBox pbxCMS;
        private Basic.Label lblACCC;
        private Basic.Label lblCNTC;
        private Basic.PictureBox pbxLMS;
        private Basic.Label lblACCL;
        private Basic.Label lblCNTL;
        private Basic.PictureBox pbxJMS;
        private Basic.Label lblJSpeed;
        private Basic.Label lblACCJ;
        private Basic.Label lblCNTJ;
        private Basic.Label lblSpeedToLinear;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private Container components;

        /// <summary>
        /// Builds and wires all controls first, so the handlers exist before any base-class loading
        /// can set values; then it flags the node as a motion node and sets hasInformDelegate,
        /// which goes with the InformComponents calls in the joint-to-linear handlers.
        /// </summary>
        public Mitsubishi_UCMotion(AddIn addIn) : base(addIn)
        {
            InitializeComponent();
            Params.SetFlag(NodeType.Motion);
            hasInformDelegate = true;
        }

        /// <summary>
        /// Localized caption for this pane's tab.
        /// </summary>
        public override string GetLabel()
        {
            return RobotBrands.Properties.Resources.MotionTab;
        }

        /// <summary>
        /// Shows the current robot and tooling file names, without extension and upper-cased, in
        /// status bar slots 0 and 1; for example "cell_a.rob" is shown as "CELL_A".
        /// </summary>
        protected override void ActivatePaneContent()
        {
            var generalSettingsEntity = DbFacade.Current.Load<GeneralSettingsEntity>();
            // Path.GetFileNameWithoutExtension returns null for a null path, so the fallback keeps
            // ToUpperInvariant below from failing when no file is set.
            string robotFileName = Path.GetFileNameWithoutExtension(generalSettingsEntity.CurrentRobotFileName) ?? string.Empty;
            string spindleFileName = Path.GetFileNameWithoutExtension(generalSettingsEntity.CurrentSpindleFileName) ?? string.Empty;

            StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotFileName.ToUpperInvariant(), 0);
            StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + spindleFileName.ToUpperInvariant(), 1);
        }

        /// <summary>
        /// Leaving the pane always writes the controls back to the database; the bool result is not
        /// checked.
        /// </summary>
        protected override void DeactivatePaneContent()
        {
            SavePaneData();
        }

        /// <summary>
        /// Copies the stored motion setup into the controls; setting each Checked or Value raises
        /// that control's handler here as well.
        /// </summary>
        protected override void LoadPaneData()
        {
            var global = DbFacade.Current.Load<GlobalsEntity>();
            var motionEntity = global.MotionSettings ?? new MotionEntity(global);
            // For an invalid entity, the defaults are written onto the globals' motion settings,
            // and reading then continues from them.
            if (!motionEntity.IsValid || !(motionEntity.MotionTypeObject is FanucMotionSetup))
            {
                // LoadPaneDefaultValues loads the globals on its own, so the next line sees the
                // defaults only if DbFacade returns the same GlobalsEntity instance as the one
                // held here.
                LoadPaneDefaultValues();
                motionEntity = global.MotionSettings;
            }

            // Past the check above, the setup is valid and of the FanucMotionSetup type, so this
            // cast is expected to succeed.
            var motionOption = motionEntity.GetMotionTypeObject<FanucMotionSetup>();

            //Joint
            nudCNTJ.Value = Math.Min(nudCNTJ.Maximum, Math.Max(nudCNTJ.Minimum, motionOption.JointMotionData.CNTValue));
            // Each stored value is clamped into the box's Minimum..Maximum before assignment, so
            // an out-of-range stored value is corrected rather than rejected; for example, an
            // ACCValue of 250 with the 1..200 range becomes 200, and 0 becomes 1.
            nudACCJ.Value = Math.Min(nudACCJ.Maximum, Math.Max(nudACCJ.Minimum, motionOption.JointMotionData.ACCValue));
            // nudMaxJointSpeed has a Minimum of 1, so a stored speed of 0 loads as 1; its Maximum
            // comes from the resource file.
            nudMaxJointSpeed.Value =
                Math.Min(nudMaxJointSpeed.Maximum, Math.Max(nudMaxJointSpeed.Minimum, motionOption.JointMotionData.MaxJointSpeed));
            chkACCJ.Checked = motionOption.JointMotionData.UseAcceleration;

            // Termination types other than the three listed leave the joint radio buttons as they
            // were.
            switch (motionOption.JointMotionData.TerminationType)
            {
                case (uint)TerminationType.NoTermination:
                    rbtnNoTermJ.Checked = true;
                    break;
                case (uint)TerminationType.Fine:
                    rbtnFineJ.Checked = true;
                    break;
                case (uint)TerminationType.Continous:
                    rbtnCNTJ.Checked = true;
                    break;
            }

            //Linear
            nudACCL.Value = Math.Min(nudACCL.Maximum, Math.Max(nudACCL.Minimum, motionOption.LinearMotionData.ACCValue));
            nudCNTL.Value = Math.Min(nudCNTL.Maximum, Math.Max(nudCNTL.Minimum, motionOption.LinearMotionData.CNTValue));
            chkACCL.Checked = motionOption.LinearMotionData.UseAcceleration;
            // chkPTHL has only a CheckedCommitted handler, so setting it here raises no handler in
            // this class.
            chkPTHL.Checked = motionOption.LinearMotionData.UsePTPmotion;

            // As with joint, an unknown linear termination type leaves the radio buttons
            // unchanged.
            switch (motionOption.LinearMotionData.TerminationType)
            {
                case (uint)TerminationType.NoTermination:
                    rbtnNoTermL.Checked = true;
                    break;
                case (uint)TerminationType.Fine:
                    rbtnFineL.Checked = true;
                    break;
                case (uint)TerminationType.Continous:
                    rbtnCNTL.Checked = true;
                    break;
            }

            //joint to linear
            cbxJointToLinear.Checked = motionOption.JointMotionData.ConvertJointToLinear;
            // The range is 0..int.MaxValue unless the resource file sets otherwise; assigning the
            // value raises On_nudJointToLinearSpeed_ValueChanged, which also calls
            // InformComponents once IsLoaded is true.
            nudJointToLinearSpeed.Value = Math.Min(nudJointToLinearSpeed.Maximum, Math.Max(nudJointToLinearSpeed.Minimum, motionOption.JointMotionData.JointToLinearSpeed));

            //Circular
            nudCNTC.Value = Math.Min(nudCNTC.Maximum, Math.Max(nudCNTC.Minimum, motionOption.CircularMotionData.CNTValue));
            // Clamped to 1..200 like the other ACC boxes.
            nudACCC.Value = Math.Min(nudACCC.Maximum, Math.Max(nudACCC.Minimum, motionOption.CircularMotionData.ACCValue));
            chkACCC.Checked = motionOption.CircularMotionData.UseAcceleration;

            // An unknown circular termination type leaves the circular radio buttons unchanged.
            switch (motionOption.CircularMotionData.TerminationType)
            {
                case (uint)TerminationType.NoTermination:
                    rbtnNoTermC.Checked = true;
                    break;
                case (uint)TerminationType.Fine:
                    rbtnFineC.Checked = true;
                    break;
                case (uint)TerminationType.Continous:
                    rbtnCNTC.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Reads every control back into the setup, saves it and always returns true. It reuses the
        /// stored entity and setup when present, so any setup properties this pane does not show
        /// keep their values.
        /// </summary>
        public override bool SavePaneData()
        {
            var global = DbFacade.Current.Load<GlobalsEntity>();
            var motionEntity = global.MotionSettings ?? new MotionEntity(global);
            motionEntity.Brand = RobotBrandType.Mitsubishi;
            // If the stored motion object is missing or of another type, a fresh FanucMotionSetup
            // is filled instead.
            var motionOption = (motionEntity.GetMotionTypeObject<FanucMotionSetup>()) ?? new FanucMotionSetup();

            //Joint
            motionOption.JointMotionData.CNTValue = (uint)nudCNTJ.Value;
            // Explicit decimal-to-uint conversion drops the fraction, so 99.7 is stored as 99; a
            // value outside the uint range would throw OverflowException.
            motionOption.JointMotionData.ACCValue = (uint)nudACCJ.Value;
            motionOption.JointMotionData.MaxJointSpeed = (uint)nudMaxJointSpeed.Value;
            motionOption.JointMotionData.UseAcceleration = chkACCJ.Checked;

            // If no joint radio button is checked, for example after ClearPaneSelection, the
            // termination type already in the setup is kept.
            if (rbtnNoTermJ.Checked)
            {
                motionOption.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
            }
            else if (rbtnFineJ.Checked)
            {
                motionOption.JointMotionData.TerminationType = (uint)TerminationType.Fine;
            }
            else if (rbtnCNTJ.Checked)
            {
                motionOption.JointMotionData.TerminationType = (uint)TerminationType.Continous;
            }

            //Linear
            if (rbtnNoTermL.Checked)
            {
                motionOption.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
            }
            else if (rbtnFineL.Checked)
            {
                motionOption.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
            }
            else if (rbtnCNTL.Checked)
            {
                motionOption.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
            }

            //joint to linear
            motionOption.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
            // Unlike the uint fields, this is stored as the decimal itself, so the three decimal
            // places shown in the box are kept.
            motionOption.JointMotionData.JointToLinearSpeed = nudJointToLinearSpeed.Value;

            motionOption.LinearMotionData.CNTValue = (uint)nudCNTL.Value;
            motionOption.LinearMotionData.ACCValue = (uint)nudACCL.Value;
            motionOption.LinearMotionData.UseAcceleration = chkACCL.Checked;
            motionOption.LinearMotionData.UsePTPmotion = chkPTHL.Checked;

            //Circular
            if (rbtnNoTermC.Checked)
            {
                motionOption.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
            }
            else if (rbtnFineC.Checked)
            {
                motionOption.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
            }
            else if (rbtnCNTC.Checked)
            {
                motionOption.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
            }

            motionOption.CircularMotionData.CNTValue = (uint)nudCNTC.Value;
            motionOption.CircularMotionData.ACCValue = (uint)nudACCC.Value;
            motionOption.CircularMotionData.UseAcceleration = chkACCC.Checked;

            // The setup is put back on the entity, and the entity on the globals, before saving,
            // so later reads of global.MotionSettings in this session see the new values.
            motionEntity.MotionTypeObject = motionOption;
            global.MotionSettings = motionEntity;

            // Only the motion settings entity is saved, not the whole globals entity.
            DbFacade.Current.Save(global.MotionSettings);
            return true;
        }

        /// <summary>
        /// Unchecks every termination option and switches joint-to-linear off. The CNT radio
        /// handlers disable their CNT boxes when unchecked, and the cbxJointToLinear handler
        /// disables the speed box and its label.
        /// </summary>
        protected override void ClearPaneSelection()
        {
            rbtnNoTermJ.Checked = false;
            rbtnFineJ.Checked = false;
            rbtnCNTJ.Checked = false;

            rbtnNoTermL.Checked = false;
            rbtnFineL.Checked = false;
            rbtnCNTL.Checked = false;

            rbtnNoTermC.Checked = false;
            rbtnFineC.Checked = false;
            rbtnCNTC.Checked = false;

            cbxJointToLinear.Checked = false;
            // Zero is the speed box's lowest value unless the resource file raises its Minimum.
            nudJointToLinearSpeed.Value = 0.0m;
        }

        /// <summary>
        /// Writes default values into the in-memory motion settings only; nothing is saved and no
        /// control is touched, so LoadPaneData reads them back afterwards. Defaults are ACC 100,
        /// CNT 0 and no acceleration for all three kinds; joint gets speed 50, Fine termination and
        /// joint-to-linear off; linear and circular get continuous termination.
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {
            var global = DbFacade.Current.Load<GlobalsEntity>();
            var motionEntity = global.MotionSettings ?? new MotionEntity(global);
            motionEntity.Brand = RobotBrandType.Mitsubishi;
            // An existing setup is updated in place, so properties not set below keep their stored
            // values.
            var motionOption = (motionEntity.GetMotionTypeObject<FanucMotionSetup>()) ?? new FanucMotionSetup();

            //Joint
            motionOption.JointMotionData.CNTValue = 0;
            motionOption.JointMotionData.ACCValue = 100;
            motionOption.JointMotionData.MaxJointSpeed = 50;
            motionOption.JointMotionData.UseAcceleration = false;
            motionOption.JointMotionData.TerminationType = (uint)TerminationType.Fine;

            //joint to linear
            motionOption.JointMotionData.ConvertJointToLinear = false;
            motionOption.JointMotionData.JointToLinearSpeed = 0;

            //Linear
            motionOption.LinearMotionData.CNTValue = 0;
            motionOption.LinearMotionData.ACCValue = 100;
            motionOption.LinearMotionData.UseAcceleration = false;
            motionOption.LinearMotionData.UsePTPmotion = false;
            motionOption.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

            //Circular
            motionOption.CircularMotionData.CNTValue = 0;
            motionOption.CircularMotionData.ACCValue = 100;
            motionOption.CircularMotionData.UseAcceleration = false;
            motionOption.CircularMotionData.TerminationType = (uint)TerminationType.Continous;

            motionEntity.MotionTypeObject = motionOption;
            global.MotionSettings = motionEntity;
        }

        /// <summary>
        /// Sets the images and localized texts for all controls between SuspendLayout and
        /// ResumeLayout(false), so the controls are not laid out again after each text change.
        /// </summary>
        [Obsolete("This should not be used anymore")]
        protected override void LoadResources(bool performLayout)
        {
            SuspendLayout();
            base.LoadResources(performLayout);

            pbxCMS.Image = RmImage_Robotics.Motion_Circular48x48;
            pbxJMS.Image = RmImage_Robotics.Motion_Joint48x48;
            pbxLMS.Image = RmImage_Robotics.Motion_Linear48x48;

            gbxJMotion.Text = RobotBrands.Properties.Resources.Motion_Fanuc_JMotionGroupBox;
            gbxTermJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_TermJGroupBox;
            rbtnNoTermJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_NoTermJ;
            rbtnFineJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_FineJ;
            rbtnCNTJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CNTJ;
            lblCNTJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CNTJLabel;
            chkACCJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_ACCJ;
            lblACCJ.Text = RobotBrands.Properties.Resources.Motion_Fanuc_ACCJLabel;

            gbxLMotion.Text = RobotBrands.Properties.Resources.Motion_Fanuc_LMotionGroupBox;
            gbxTermL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_TermLGroupBox;
            rbtnNoTermL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_NoTermL;
            rbtnFineL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_FineL;
            rbtnCNTL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CNTL;
            lblCNTL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CNTLLabel;
            chkACCL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_ACCL;
            lblACCL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_ACCLLabel;

            gbxCMotion.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CMotionGroupBox;
            gbxTermC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_TermCGroupBox;
            rbtnNoTermC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_NoTermC;
            rbtnFineC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_FineC;
            rbtnCNTC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CNTC;
            lblCNTC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_CNTCLabel;
            chkACCC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_ACCC;
            lblACCC.Text = RobotBrands.Properties.Resources.Motion_Fanuc_ACCCLabel;

            gbxJSpeed.Text = RobotBrands.Properties.Resources.Motion_Fanuc_JSpeedGroupBox;
            lblJSpeed.Text = RobotBrands.Properties.Resources.Motion_Fanuc_JSpeed;

            chkPTHL.Text = RobotBrands.Properties.Resources.Motion_Fanuc_PTHL;
            gbxJointToLinear.Text = RobotBrands.Properties.Resources.Motion_Fanuc_gbxJointToLinear;
            lblSpeedToLinear.Text = RobotBrands.Properties.Resources.Motion_Fanuc_lblSpeedToLinear;
            cbxJointToLinear.Text = RobotBrands.Properties.Resources.Motion_Fanuc_cbxJointToLinear;

            ResumeLayout(false);
        }

        #region Joint Motion Option

        /// <summary>
        /// RadioButton raises CheckedChanged both when it is checked and when it is unchecked, so
        /// this handler enables the CNT box and label on one and disables them on the other.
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
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Fine never uses a CNT value, so the CNT box is disabled whether this button was checked
        /// or unchecked; when CNT itself is checked, its own handler enables it.
        /// </summary>
        private void On_rbtnFineJ_CheckedChanged(object sender, EventArgs e)
        {
            lblCNTJ.Enabled = false;
            nudCNTJ.Enabled = false;

            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Same as Fine: no CNT value for this termination, so the box is disabled on any change.
        /// </summary>
        private void On_rbtnNoTermJ_CheckedChanged(object sender, EventArgs e)
        {
            lblCNTJ.Enabled = false;
            nudCNTJ.Enabled = false;

            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// The ACC label and box are enabled only while acceleration is checked; the value is still
        /// saved when they are disabled.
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
            {
                IsDirty = true;
            }
        }

        #endregion

        #region Linear motion option

        /// <summary>
        /// Linear counterpart of the joint ACC handler.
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
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Linear counterpart of the joint CNT handler; the CNT box is enabled only while
        /// continuous termination is selected.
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
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Disables the linear CNT box on any change, as for joint.
        /// </summary>
        private void On_rbtnFineL_CheckedChanged(object sender, EventArgs e)
        {
            lblCNTL.Enabled = false;
            nudCNTL.Enabled = false;

            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Disables the linear CNT box on any change, as for joint.
        /// </summary>
        private void On_rbtnNoTermL_CheckedChanged(object sender, EventArgs e)
        {
            lblCNTL.Enabled = false;
            nudCNTL.Enabled = false;

            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        #endregion

        #region Circular motion option

        /// <summary>
        /// Only updates enabled state; it does not set IsDirty, because the circular checkbox and
        /// the CNT and Fine buttons mark the pane dirty in their CheckedCommitted handlers instead.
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
        /// Marks the pane dirty, then repeats the enable update, so on a commit the enabled state
        /// is applied by both wired events.
        /// </summary>
        private void On_chkACCC_CheckedCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }

            On_chkACCC_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Enables the circular CNT box only while continuous termination is checked; it does not
        /// set IsDirty.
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

        /// <summary>
        /// Marks the pane dirty after load, then reapplies the CNT enabled state.
        /// </summary>
        private void On_rbtnCNTC_CheckedCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }

            On_rbtnCNTC_CheckedChanged(sender, e);
        }


        /// <summary>
        /// Disables the circular CNT box on any change of this button; dirty marking happens in the
        /// committed handler.
        /// </summary>
        private void On_rbtnFineC_CheckedChanged(object sender, EventArgs e)
        {
            lblCNTC.Enabled = false;
            nudCNTC.Enabled = false;
        }

        /// <summary>
        /// Dirty marking for the Fine button, followed by the same disable as its CheckedChanged
        /// handler.
        /// </summary>
        private void On_rbtnFineC_CheckedCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }

            On_rbtnFineC_CheckedChanged(sender, e);
        }


        /// <summary>
        /// This button has no committed handler, so unlike the other circular buttons it sets
        /// IsDirty here.
        /// </summary>
        private void On_rbtnNoTermC_CheckedChanged(object sender, EventArgs e)
        {
            lblCNTC.Enabled = false;
            nudCNTC.Enabled = false;

            if (IsLoaded)
            {
                IsDirty = true;
            }
        }
        #endregion

        /// <summary>
        /// Numeric edits count as changes only once IsLoaded is true, so values set by LoadPaneData
        /// do not mark the pane dirty through this path.
        /// </summary>
        private void On_nudACCC_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        private void On_nudCNTC_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// The only handler wired to chkPTHL; it sets no enabled state, because the option has no
        /// dependent input.
        /// </summary>
        private void On_chkPTHL_CheckedCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        private void On_nudACCL_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        private void On_nudCNTL_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Wired to nudMaxJointSpeed.
        /// </summary>
        private void On_nudJSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        private void On_nudACCJ_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }

        private void On_nudCNTJ_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                IsDirty = true;
            }
        }
        /// <summary>
        /// The sender is cast to the WinForms CheckBox, so the speed box and label follow the
        /// sender's Checked state. After load it calls InformComponents before setting IsDirty, so
        /// other components hear of the change as well.
        /// </summary>
        private void On_cbxJointToLinear_CheckedChanged(object sender, EventArgs e)
        {
            var checkB = sender as CheckBox;
            nudJointToLinearSpeed.Enabled = checkB.Checked;
            lblSpeedToLinear.Enabled = checkB.Checked;
            if (IsLoaded)
            {
                InformComponents();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Speed changes after load also call InformComponents, like the checkbox above.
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
        /// Releases the container components, if any, before base disposal.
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
        /// Creates every control and pauses layout and initialization while resources, ranges,
        /// defaults and event handlers are applied, then resumes. The ACC boxes get a 1..200 range,
        /// and the CNT ranges come only from the resource file. The three motion group boxes go in
        /// table columns 0 (joint), 1 (linear) and 2 (circular).
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Mitsubishi_UCMotion));
            gbxCMotion = new Basic.GroupBox();
            pbxCMS = new Basic.PictureBox();
            chkACCC = new Basic.CheckBox();
            rbtnCNTC = new Basic.RadioButton();
            rbtnFineC = new Basic.RadioButton();
            rbtnNoTermC = new Basic.RadioButton();
            gbxTermC = new Basic.GroupBox();
            nudCNTC = new Basic.NumericUpDown();
            lblACCC = new Basic.Label();
            lblCNTC = new Basic.Label();
            nudACCC = new Basic.NumericUpDown();
            gbxLMotion = new Basic.GroupBox();
            pbxLMS = new Basic.PictureBox();
            chkPTHL = new Basic.CheckBox();
            chkACCL = new Basic.CheckBox();
            rbtnCNTL = new Basic.RadioButton();
            rbtnFineL = new Basic.RadioButton();
            rbtnNoTermL = new Basic.RadioButton();
            gbxTermL = new Basic.GroupBox();
            nudCNTL = new Basic.NumericUpDown();
            lblCNTL = new Basic.Label();
            lblACCL = new Basic.Label();
            nudACCL = new Basic.NumericUpDown();
            gbxJMotion = new Basic.GroupBox();
            gbxJointToLinear = new Basic.GroupBox();
            lblSpeedToLinear = new Basic.Label();
            nudJointToLinearSpeed = new Basic.NumericUpDown();
            cbxJointToLinear = new Basic.CheckBox();
            pbxJMS = new Basic.PictureBox();
            gbxJSpeed = new Basic.GroupBox();
            nudMaxJointSpeed = new Basic.NumericUpDown();
            lblJSpeed = new Basic.Label();
            gbxTermJ = new Basic.GroupBox();
            lblACCJ = new Basic.Label();
            lblCNTJ = new Basic.Label();
            nudACCJ = new Basic.NumericUpDown();
            nudCNTJ = new Basic.NumericUpDown();
            chkACCJ = new Basic.CheckBox();
            rbtnCNTJ = new Basic.RadioButton();
            rbtnFineJ = new Basic.RadioButton();
            rbtnNoTermJ = new Basic.RadioButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            gbxCMotion.SuspendLayout();
            ((ISupportInitialize)pbxCMS).BeginInit();
            gbxTermC.SuspendLayout();
            ((ISupportInitialize)nudCNTC).BeginInit();
            ((ISupportInitialize)nudACCC).BeginInit();
            gbxLMotion.SuspendLayout();
            ((ISupportInitialize)pbxLMS).BeginInit();
            gbxTermL.SuspendLayout();
            ((ISupportInitialize)nudCNTL).BeginInit();
            ((ISupportInitialize)nudACCL).BeginInit();
            gbxJMotion.SuspendLayout();
            gbxJointToLinear.SuspendLayout();
            ((ISupportInitialize)nudJointToLinearSpeed).BeginInit();
            ((ISupportInitialize)pbxJMS).BeginInit();
            gbxJSpeed.SuspendLayout();
            ((ISupportInitialize)nudMaxJointSpeed).BeginInit();
            gbxTermJ.SuspendLayout();
            ((ISupportInitialize)nudACCJ).BeginInit();
            ((ISupportInitialize)nudCNTJ).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // gbxCMotion
            gbxCMotion.Controls.Add(pbxCMS);
            gbxCMotion.Controls.Add(chkACCC);
            gbxCMotion.Controls.Add(rbtnCNTC);
            gbxCMotion.Controls.Add(rbtnFineC);
            gbxCMotion.Controls.Add(rbtnNoTermC);
            gbxCMotion.Controls.Add(gbxTermC);
            resources.ApplyResources(gbxCMotion, "gbxCMotion");
            gbxCMotion.ForeColor = Color.Black;
            gbxCMotion.Name = "gbxCMotion";
            gbxCMotion.TabStop = false;

            // pbxCMS
            resources.ApplyResources(pbxCMS, "pbxCMS");
            pbxCMS.Name = "pbxCMS";
            pbxCMS.TabStop = false;

            // chkACCC
            resources.ApplyResources(chkACCC, "chkACCC");
            chkACCC.Name = "chkACCC";
            chkACCC.ReadOnly = false;
            chkACCC.CheckedCommitted += On_chkACCC_CheckedCommitted;
            chkACCC.CheckedChanged += On_chkACCC_CheckedChanged;

            // rbtnCNTC
            resources.ApplyResources(rbtnCNTC, "rbtnCNTC");
            rbtnCNTC.Name = "rbtnCNTC";
            rbtnCNTC.ReadOnly = false;
            rbtnCNTC.CheckedCommitted += On_rbtnCNTC_CheckedCommitted;
            rbtnCNTC.CheckedChanged += On_rbtnCNTC_CheckedChanged;

            // rbtnFineC
            resources.ApplyResources(rbtnFineC, "rbtnFineC");
            rbtnFineC.Name = "rbtnFineC";
            rbtnFineC.ReadOnly = false;
            rbtnFineC.CheckedCommitted += On_rbtnFineC_CheckedCommitted;
            rbtnFineC.CheckedChanged += On_rbtnFineC_CheckedChanged;

            // rbtnNoTermC
            resources.ApplyResources(rbtnNoTermC, "rbtnNoTermC");
            rbtnNoTermC.Name = "rbtnNoTermC";
            rbtnNoTermC.ReadOnly = false;
            rbtnNoTermC.CheckedChanged += On_rbtnNoTermC_CheckedChanged;

            // gbxTermC
            resources.ApplyResources(gbxTermC, "gbxTermC");
            gbxTermC.Controls.Add(nudCNTC);
            gbxTermC.Controls.Add(lblACCC);
            gbxTermC.Controls.Add(lblCNTC);
            gbxTermC.Controls.Add(nudACCC);
            gbxTermC.ForeColor = Color.Black;
            gbxTermC.Name = "gbxTermC";
            gbxTermC.TabStop = false;

            // nudCNTC
            nudCNTC.BackColor = Color.FromArgb(255, 255, 255);
            nudCNTC.DisableSelectDelete = true;
            resources.ApplyResources(nudCNTC, "nudCNTC");
            nudCNTC.ForeColor = Color.Black;
            nudCNTC.MouseWheelIncrement = 3m;
            nudCNTC.Name = "nudCNTC";
            nudCNTC.ValueChanged += On_nudCNTC_ValueChanged;

            // lblACCC
            resources.ApplyResources(lblACCC, "lblACCC");
            lblACCC.Name = "lblACCC";

            // lblCNTC
            resources.ApplyResources(lblCNTC, "lblCNTC");
            lblCNTC.Name = "lblCNTC";

            // nudACCC
            nudACCC.BackColor = Color.FromArgb(255, 255, 255);
            nudACCC.DisableSelectDelete = true;
            resources.ApplyResources(nudACCC, "nudACCC");
            nudACCC.ForeColor = Color.Black;
            nudACCC.Maximum = 200m;
            nudACCC.Minimum = 1m;
            nudACCC.MouseWheelIncrement = 3m;
            nudACCC.Name = "nudACCC";
            nudACCC.Value = 100m;
            nudACCC.ValueChanged += On_nudACCC_ValueChanged;

            // gbxLMotion
            gbxLMotion.Controls.Add(pbxLMS);
            gbxLMotion.Controls.Add(chkPTHL);
            gbxLMotion.Controls.Add(chkACCL);
            gbxLMotion.Controls.Add(rbtnCNTL);
            gbxLMotion.Controls.Add(rbtnFineL);
            gbxLMotion.Controls.Add(rbtnNoTermL);
            gbxLMotion.Controls.Add(gbxTermL);
            resources.ApplyResources(gbxLMotion, "gbxLMotion");
            gbxLMotion.ForeColor = Color.Black;
            gbxLMotion.Name = "gbxLMotion";
            gbxLMotion.TabStop = false;

            // pbxLMS
            resources.ApplyResources(pbxLMS, "pbxLMS");
            pbxLMS.Name = "pbxLMS";
            pbxLMS.TabStop = false;

            // chkPTHL
            resources.ApplyResources(chkPTHL, "chkPTHL");
            chkPTHL.Name = "chkPTHL";
            chkPTHL.ReadOnly = false;
            chkPTHL.CheckedCommitted += On_chkPTHL_CheckedCommitted;

            // chkACCL
            resources.ApplyResources(chkACCL, "chkACCL");
            chkACCL.Name = "chkACCL";
            chkACCL.ReadOnly = false;
            chkACCL.CheckedChanged += On_chkACCL_CheckedChanged;

            // rbtnCNTL
            resources.ApplyResources(rbtnCNTL, "rbtnCNTL");
            rbtnCNTL.Name = "rbtnCNTL";
            rbtnCNTL.ReadOnly = false;
            rbtnCNTL.CheckedChanged += On_rbtnCNTL_CheckedChanged;

            // rbtnFineL
            resources.ApplyResources(rbtnFineL, "rbtnFineL");
            rbtnFineL.Name = "rbtnFineL";
            rbtnFineL.ReadOnly = false;
            rbtnFineL.CheckedChanged += On_rbtnFineL_CheckedChanged;

            // rbtnNoTermL
            resources.ApplyResources(rbtnNoTermL, "rbtnNoTermL");
            rbtnNoTermL.Name = "rbtnNoTermL";
            rbtnNoTermL.ReadOnly = false;
            rbtnNoTermL.CheckedChanged += On_rbtnNoTermL_CheckedChanged;

            // gbxTermL
            resources.ApplyResources(gbxTermL, "gbxTermL");
            gbxTermL.Controls.Add(nudCNTL);
            gbxTermL.Controls.Add(lblCNTL);
            gbxTermL.Controls.Add(lblACCL);
            gbxTermL.Controls.Add(nudACCL);
            gbxTermL.ForeColor = Color.Black;
            gbxTermL.Name = "gbxTermL";
            gbxTermL.TabStop = false;

            // nudCNTL
            nudCNTL.BackColor = Color.FromArgb(255, 255, 255);
            nudCNTL.DisableSelectDelete = true;
            resources.ApplyResources(nudCNTL, "nudCNTL");
            nudCNTL.ForeColor = Color.Black;
            nudCNTL.MouseWheelIncrement = 3m;
            nudCNTL.Name = "nudCNTL";
            nudCNTL.ValueChanged += On_nudCNTL_ValueChanged;

            // lblCNTL
            resources.ApplyResources(lblCNTL, "lblCNTL");
            lblCNTL.Name = "lblCNTL";

            // lblACCL
            resources.ApplyResources(lblACCL, "lblACCL");
            lblACCL.Name = "lblACCL";

            // nudACCL
            nudACCL.BackColor = Color.FromArgb(255, 255, 255);
            nudACCL.DisableSelectDelete = true;
            resources.ApplyResources(nudACCL, "nudACCL");
            nudACCL.ForeColor = Color.Black;
            nudACCL.Maximum = 200m;
            nudACCL.Minimum = 1m;
            nudACCL.MouseWheelIncrement = 3m;
            nudACCL.Name = "nudACCL";
            nudACCL.Value = 100m;
            nudACCL.ValueChanged += On_nudACCL_ValueChanged;

            // gbxJMotion
            gbxJMotion.Controls.Add(gbxJointToLinear);
            gbxJMotion.Controls.Add(pbxJMS);
            gbxJMotion.Controls.Add(gbxJSpeed);
            gbxJMotion.Controls.Add(gbxTermJ);
            resources.ApplyResources(gbxJMotion, "gbxJMotion");
            gbxJMotion.ForeColor = Color.Black;
            gbxJMotion.Name = "gbxJMotion";
            gbxJMotion.TabStop = false;

            // gbxJointToLinear
            resources.ApplyResources(gbxJointToLinear, "gbxJointToLinear");
            gbxJointToLinear.Controls.Add(lblSpeedToLinear);
            gbxJointToLinear.Controls.Add(nudJointToLinearSpeed);
            gbxJointToLinear.Controls.Add(cbxJointToLinear);
            gbxJointToLinear.ForeColor = Color.Black;
            gbxJointToLinear.Name = "gbxJointToLinear";
            gbxJointToLinear.TabStop = false;

            // lblSpeedToLinear
            resources.ApplyResources(lblSpeedToLinear, "lblSpeedToLinear");
            lblSpeedToLinear.Name = "lblSpeedToLinear";

            // nudJointToLinearSpeed
            nudJointToLinearSpeed.BackColor = Color.White;
            nudJointToLinearSpeed.DecimalPlaces = 3;
            nudJointToLinearSpeed.DisableSelectDelete = true;
            resources.ApplyResources(nudJointToLinearSpeed, "nudJointToLinearSpeed");
            nudJointToLinearSpeed.ForeColor = Color.Black;
            nudJointToLinearSpeed.Maximum = int.MaxValue;
            nudJointToLinearSpeed.MouseWheelIncrement = 3m;
            nudJointToLinearSpeed.Name = "nudJointToLinearSpeed";
            nudJointToLinearSpeed.Value = 1m;
            nudJointToLinearSpeed.ValueChanged += On_nudJointToLinearSpeed_ValueChanged;

            // cbxJointToLinear
            resources.ApplyResources(cbxJointToLinear, "cbxJointToLinear");
            cbxJointToLinear.Name = "cbxJointToLinear";
            cbxJointToLinear.ReadOnly = false;
            cbxJointToLinear.CheckedChanged += On_cbxJointToLinear_CheckedChanged;

            // pbxJMS
            resources.ApplyResources(pbxJMS, "pbxJMS");
            pbxJMS.Name = "pbxJMS";
            pbxJMS.TabStop = false;

            // gbxJSpeed
            resources.ApplyResources(gbxJSpeed, "gbxJSpeed");
            gbxJSpeed.Controls.Add(nudMaxJointSpeed);
            gbxJSpeed.Controls.Add(lblJSpeed);
            gbxJSpeed.ForeColor = Color.Black;
            gbxJSpeed.Name = "gbxJSpeed";
            gbxJSpeed.TabStop = false;

            // nudMaxJointSpeed
            nudMaxJointSpeed.BackColor = Color.FromArgb(255, 255, 255);
            nudMaxJointSpeed.DisableSelectDelete = true;
            nudMaxJointSpeed.ForeColor = Color.Black;
            resources.ApplyResources(nudMaxJointSpeed, "nudMaxJointSpeed");
            nudMaxJointSpeed.Minimum = 1m;
            nudMaxJointSpeed.MouseWheelIncrement = 3m;
            nudMaxJointSpeed.Name = "nudMaxJointSpeed";
            nudMaxJointSpeed.Value = 50m;
            nudMaxJointSpeed.ValueChanged += On_nudJSpeed_ValueChanged;

            // lblJSpeed
            resources.ApplyResources(lblJSpeed, "lblJSpeed");
            lblJSpeed.Name = "lblJSpeed";

            // gbxTermJ
            resources.ApplyResources(gbxTermJ, "gbxTermJ");
            gbxTermJ.Controls.Add(lblACCJ);
            gbxTermJ.Controls.Add(lblCNTJ);
            gbxTermJ.Controls.Add(nudACCJ);
            gbxTermJ.Controls.Add(nudCNTJ);
            gbxTermJ.Controls.Add(chkACCJ);
            gbxTermJ.Controls.Add(rbtnCNTJ);
            gbxTermJ.Controls.Add(rbtnFineJ);
            gbxTermJ.Controls.Add(rbtnNoTermJ);
            gbxTermJ.ForeColor = Color.Black;
            gbxTermJ.Name = "gbxTermJ";
            gbxTermJ.TabStop = false;

            // lblACCJ
            resources.ApplyResources(lblACCJ, "lblACCJ");
            lblACCJ.Name = "lblACCJ";

            // lblCNTJ
            resources.ApplyResources(lblCNTJ, "lblCNTJ");
            lblCNTJ.Name = "lblCNTJ";

            // nudACCJ
            nudACCJ.BackColor = Color.FromArgb(255, 255, 255);
            nudACCJ.DisableSelectDelete = true;
            resources.ApplyResources(nudACCJ, "nudACCJ");
            nudACCJ.ForeColor = Color.Black;
            nudACCJ.Maximum = 200m;
            nudACCJ.Minimum = 1m;
            nudACCJ.MouseWheelIncrement = 3m;
            nudACCJ.Name = "nudACCJ";
            nudACCJ.Value = 100m;
            nudACCJ.ValueChanged += On_nudACCJ_ValueChanged;

            // nudCNTJ
            nudCNTJ.BackColor = Color.FromArgb(255, 255, 255);
            nudCNTJ.DisableSelectDelete = true;
            resources.ApplyResources(nudCNTJ, "nudCNTJ");
            nudCNTJ.ForeColor = Color.Black;
            nudCNTJ.MouseWheelIncrement = 3m;
            nudCNTJ.Name = "nudCNTJ";
            nudCNTJ.ValueChanged += On_nudCNTJ_ValueChanged;

            // chkACCJ
            resources.ApplyResources(chkACCJ, "chkACCJ");
            chkACCJ.Name = "chkACCJ";
            chkACCJ.ReadOnly = false;
            chkACCJ.CheckedChanged += On_chkACCJ_CheckedChanged;

            // rbtnCNTJ
            resources.ApplyResources(rbtnCNTJ, "rbtnCNTJ");
            rbtnCNTJ.Name = "rbtnCNTJ";
            rbtnCNTJ.ReadOnly = false;
            rbtnCNTJ.CheckedChanged += On_rbtnCNTJ_CheckedChanged;

            // rbtnFineJ
            resources.ApplyResources(rbtnFineJ, "rbtnFineJ");
            rbtnFineJ.Name = "rbtnFineJ";
            rbtnFineJ.ReadOnly = false;
            rbtnFineJ.CheckedChanged += On_rbtnFineJ_CheckedChanged;

            // rbtnNoTermJ
            resources.ApplyResources(rbtnNoTermJ, "rbtnNoTermJ");
            rbtnNoTermJ.Name = "rbtnNoTermJ";
            rbtnNoTermJ.ReadOnly = false;
            rbtnNoTermJ.CheckedChanged += On_rbtnNoTermJ_CheckedChanged;

            // tableLayoutPanel1
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(gbxJMotion, 0, 0);
            tableLayoutPanel1.Controls.Add(gbxCMotion, 2, 0);
            tableLayoutPanel1.Controls.Add(gbxLMotion, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";

            // Mitsubishi_UCMotion
            resources.ApplyResources(this, "$this");
            Controls.Add(tableLayoutPanel1);
            Name = "Mitsubishi_UCMotion";
            gbxCMotion.ResumeLayout(false);
            ((ISupportInitialize)pbxCMS).EndInit();
            gbxTermC.ResumeLayout(false);
            ((ISupportInitialize)nudCNTC).EndInit();
            ((ISupportInitialize)nudACCC).EndInit();
            gbxLMotion.ResumeLayout(false);
            ((ISupportInitialize)pbxLMS).EndInit();
            gbxTermL.ResumeLayout(false);
            ((ISupportInitialize)nudCNTL).EndInit();
            ((ISupportInitialize)nudACCL).EndInit();
            gbxJMotion.ResumeLayout(false);
            gbxJointToLinear.ResumeLayout(false);
            ((ISupportInitialize)nudJointToLinearSpeed).EndInit();
            ((ISupportInitialize)pbxJMS).EndInit();
            gbxJSpeed.ResumeLayout(false);
            ((ISupportInitialize)nudMaxJointSpeed).EndInit();
            gbxTermJ.ResumeLayout(false);
            ((ISupportInitialize)nudACCJ).EndInit();
            ((ISupportInitialize)nudCNTJ).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
