/*
 * Edits the robot's motion settings: joint, linear and circular motion, each with a position-level
 * on/off choice and a level value, plus a joint maximum speed and an optional joint-to-linear
 * conversion with its own speed. LoadPaneData reads the MotionEntity held by GlobalsEntity and
 * clamps each stored value into its control's range before showing it. It first falls back to
 * LoadPaneDefaultValues when the entity is invalid or holds another setup type. SavePaneData
 * copies the controls back into a MotomanMotionSetup and saves the motion settings, and
 * DeactivatePaneContent calls it whenever the pane is left. The event handlers enable or disable
 * each level input to follow its radio button, and mark the pane dirty only once IsLoaded is set,
 * so values written during loading do not count as edits.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.GUI;
using Raltevio.SettingsUI;
using Raltevio.SettingsUI.StatusBar;

namespace Raltevio.RobotBrands.Motoman
{
    internal partial class Motoman_UCMotion : UCGeneric
    {

        public Motoman_UCMotion(AddIn robotAddIn)
            : base(robotAddIn)
        {
            // InitializeComponent must run first, because every later member reads or writes the
            // designer-created controls.
            this.InitializeComponent();

            this.Params.SetFlag(NodeType.Motion);

            this.hasInformDelegate = true;
        }

        public override string GetLabel()
        {
            return Properties.Resources.MotionTab;
        }

        protected override void ActivatePaneContent()
        {
            // Path.GetFileNameWithoutExtension returns null for a null path, and the ?? keeps the
            // ToUpperInvariant calls below from throwing. For example "arm1.rob" becomes "arm1"
            // here and is shown as "ARM1".
            string lstrRobotFileName = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
            string lstrTooling = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;

			// The bar is cleared first so earlier messages do not remain; the robot name then goes
			// to slot 0 and the tooling name to slot 1.
			StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + lstrRobotFileName.ToUpperInvariant(), 0);
            StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + lstrTooling.ToUpperInvariant(), 1);
        }

        protected override void DeactivatePaneContent()
        {
            // Leaving the pane always saves, whether or not IsDirty is set, and the returned flag
            // is ignored.
            this.SavePaneData();
        }

        protected override void LoadPaneData()
        {
            var lobjGlobal = DbFacade.Current.Load<GlobalsEntity>();

            // When no motion settings are stored, a new MotionEntity bound to the globals is built
            // in memory; nothing is saved here.
            MotionEntity lobjMotion = (lobjGlobal.MotionSettings) ?? new MotionEntity(lobjGlobal);

            // The defaults are written into lobjGlobal.MotionSettings, so lobjMotion is read again
            // from it before the reads below.
            if (lobjMotion.IsValid == false || !(lobjMotion.MotionTypeObject is Core.BusinessObjects.MotomanMotionSetup))
            {
                this.LoadPaneDefaultValues();
                lobjMotion = lobjGlobal.MotionSettings;
            }

            // After the check above, the entity holds a MotomanMotionSetup, either the stored one
            // or the one written by LoadPaneDefaultValues.
            Core.BusinessObjects.MotomanMotionSetup lobjMotionSetup = lobjMotion.GetMotionTypeObject<Core.BusinessObjects.MotomanMotionSetup>();

            // Each stored value is pinned into the control's [Minimum, Maximum] before assignment,
            // because NumericUpDown.Value throws ArgumentOutOfRangeException outside that range.
            // With the 0..8 range from BindPaneValidators, a stored 12 loads as 8 and a stored -1
            // loads as 0.
            this.nudPLJ.Value = Math.Min(this.nudPLJ.Maximum, Math.Max(this.nudPLJ.Minimum, lobjMotionSetup.JointMotionData.PositionLevelValue));
            // nudJSpeed has a Minimum of 1, so a stored speed of 0 loads as 1.
            this.nudJSpeed.Value = Math.Min(this.nudJSpeed.Maximum, Math.Max(this.nudJSpeed.Minimum, lobjMotionSetup.JointMotionData.MaxSpeed));

            // Checking a radio button raises its CheckedChanged handler, which sets the enabled
            // state of the matching level label and input.
            if (lobjMotionSetup.JointMotionData.UsePositionLevel)
            {
                rbtnPLJ.Checked = true;
            }
            else
            {
                rbtnNoPLJ.Checked = true;
            }

            cbxJointToLinear.Checked = lobjMotionSetup.JointMotionData.ConvertJointToLinear;
            // nudJointToLinear accepts up to int.MaxValue with three decimal places, so a stored
            // 1.2345 is clamped only by range, not by rounding here.
            nudJointToLinear.Value = Math.Min(nudJointToLinear.Maximum, Math.Max(nudJointToLinear.Minimum, lobjMotionSetup.JointMotionData.JointToLinearSpeed));

            this.nudPLL.Value = Math.Min(this.nudPLL.Maximum, Math.Max(this.nudPLL.Minimum, lobjMotionSetup.LinearMotionData.PositionLevelValue));

            if (lobjMotionSetup.LinearMotionData.UsePositionLevel)
            {
                rbtnPLL.Checked = true;
            }
            else
            {
                rbtnNoPLL.Checked = true;
            }

            this.nudPLC.Value = Math.Min(this.nudPLC.Maximum, Math.Max(this.nudPLC.Minimum, lobjMotionSetup.CircularMotionData.PositionLevelValue));

            if (lobjMotionSetup.CircularMotionData.UsePositionLevel)
            {
                rbtnPLC.Checked = true;
            }
            else
            {
                rbtnNoPLC.Checked = true;
            }
        }

        public override bool SavePaneData()
        {
            var lobjGlobal = DbFacade.Current.Load<GlobalsEntity>();

            MotionEntity lobjMotion = (lobjGlobal.MotionSettings) ?? new MotionEntity(lobjGlobal);

            // The brand is set to Motoman on every save, whatever brand the stored entity had.
            lobjMotion.Brand = Core.Database.Types.RobotBrandType.Motoman;

            // A new setup is used when none is stored or the stored one belongs to another brand.
            Core.BusinessObjects.MotomanMotionSetup lobjMotionSetup = lobjMotion.MotionTypeObject as Core.BusinessObjects.MotomanMotionSetup ??
                new Core.BusinessObjects.MotomanMotionSetup();

            // The two radio buttons are tested separately. If neither is checked, for example
            // after ClearPaneSelection, UsePositionLevel keeps its previous value.
            if (this.rbtnNoPLJ.Checked)
            {
                lobjMotionSetup.JointMotionData.UsePositionLevel = false;
            }

            if (this.rbtnPLJ.Checked)
            {
                lobjMotionSetup.JointMotionData.UsePositionLevel = true;
            }

            // The level value is written even when position level is off, so a disabled input's
            // value is still stored.
            lobjMotionSetup.JointMotionData.PositionLevelValue = nudPLJ.Value;
            // The cast to uint drops any fraction; nudJSpeed's Minimum of 1 keeps the value
            // positive.
            lobjMotionSetup.JointMotionData.MaxSpeed = (uint)nudJSpeed.Value;
            lobjMotionSetup.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
            lobjMotionSetup.JointMotionData.JointToLinearSpeed = nudJointToLinear.Value;

            if (this.rbtnNoPLL.Checked)
            {
                lobjMotionSetup.LinearMotionData.UsePositionLevel = false;
            }

            if (this.rbtnPLL.Checked)
            {
                lobjMotionSetup.LinearMotionData.UsePositionLevel = true;
            }

            lobjMotionSetup.LinearMotionData.PositionLevelValue = nudPLL.Value;

            if (this.rbtnNoPLC.Checked)
            {
                lobjMotionSetup.CircularMotionData.UsePositionLevel = false;
            }

            if (this.rbtnPLC.Checked)
            {
                lobjMotionSetup.CircularMotionData.UsePositionLevel = true;
            }

            lobjMotionSetup.CircularMotionData.PositionLevelValue = nudPLC.Value;

            // The setup and entity are assigned back because either may be a new object created
            // above. Only MotionSettings is saved, not the whole globals entity.
            lobjMotion.MotionTypeObject = lobjMotionSetup;
            lobjGlobal.MotionSettings = lobjMotion;

            DbFacade.Current.Save(lobjGlobal.MotionSettings);

            // The method returns true on every path that completes.
            return true;
        }

        protected override void ClearPaneSelection()
        {
            // Only the check states are cleared; the numeric values stay as they are.
            this.rbtnNoPLJ.Checked = false;
            this.rbtnPLJ.Checked = false;

            this.rbtnNoPLL.Checked = false;
            this.rbtnPLL.Checked = false;

            this.rbtnNoPLC.Checked = false;
            this.rbtnPLC.Checked = false;

            this.cbxJointToLinear.Checked = false;
        }

        /// <summary>
        /// Defaults are written only into the in-memory MotionSettings. They reach the database on
        /// the next SavePaneData, for example when the pane is deactivated.
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {
            var lobjGlobal = DbFacade.Current.Load<GlobalsEntity>();

            MotionEntity lobjMotion = (lobjGlobal.MotionSettings) ?? new MotionEntity(lobjGlobal);

            lobjMotion.Brand = Core.Database.Types.RobotBrandType.Motoman;

            // An existing Motoman setup is reset in place; otherwise a fresh one is created.
            Core.BusinessObjects.MotomanMotionSetup lobjMotionSetup = lobjMotion.GetMotionTypeObject<Core.BusinessObjects.MotomanMotionSetup>()
                ?? new Core.BusinessObjects.MotomanMotionSetup();

            lobjMotionSetup.JointMotionData.PositionLevelValue = 0;
            // 50 matches nudJSpeed's initial Value in the designer.
            lobjMotionSetup.JointMotionData.MaxSpeed = 50;
            lobjMotionSetup.JointMotionData.UsePositionLevel = false;
            lobjMotionSetup.JointMotionData.ConvertJointToLinear = false;
            lobjMotionSetup.JointMotionData.JointToLinearSpeed = 0;

            lobjMotionSetup.LinearMotionData.PositionLevelValue = 0.0m;
            lobjMotionSetup.LinearMotionData.UsePositionLevel = false;

            lobjMotionSetup.CircularMotionData.PositionLevelValue = 0.0m;
            lobjMotionSetup.CircularMotionData.UsePositionLevel = false;

            lobjMotion.MotionTypeObject = lobjMotionSetup;
            lobjGlobal.MotionSettings = lobjMotion;
        }

        [Obsolete("This should not be used anymore")]
        protected override void LoadResources(bool performLayout)
        {
            // Layout is suspended while images and texts change, so the control is not laid out
            // after each assignment. ResumeLayout(false) then skips an immediate layout pass.
            this.SuspendLayout();

            this.pbxCMS.Image = Raltevio.SharedResources.RmImage_Robotics.Motion_Circular48x48;
            this.pbxJMS.Image = Raltevio.SharedResources.RmImage_Robotics.Motion_Joint48x48;
            this.pbxLMS.Image = Raltevio.SharedResources.RmImage_Robotics.Motion_Linear48x48;

            this.gbxJMotion.Text = Properties.Resources.Motion_Motoman_JMotionGroupBox;
            this.gbxPLJ.Text = Properties.Resources.Motion_Motoman_PLJGroupBox;
            this.rbtnNoPLJ.Text = Properties.Resources.Motion_Motoman_NoPLJ;
            this.rbtnPLJ.Text = Properties.Resources.Motion_Motoman_PLJ;
            this.lblPLJ.Text = Properties.Resources.Motion_Motoman_PLJLabel;
            
            this.gbxLMotion.Text = Properties.Resources.Motion_Motoman_LMotionGroupBox;
            this.gbxPLL.Text = Properties.Resources.Motion_Motoman_PLLGroupBox;
            this.rbtnNoPLL.Text = Properties.Resources.Motion_Motoman_NoPLL;
            this.rbtnPLL.Text = Properties.Resources.Motion_Motoman_PLL;
            this.lblPLL.Text = Properties.Resources.Motion_Motoman_PLLLabel;
            
            this.gbxCMotion.Text = Properties.Resources.Motion_Motoman_CMotionGroupBox;
            this.gbxPLC.Text = Properties.Resources.Motion_Motoman_PLCGroupBox;
            this.rbtnNoPLC.Text = Properties.Resources.Motion_Motoman_NoPLC;
            this.rbtnPLC.Text = Properties.Resources.Motion_Motoman_PLC;
            this.lblPLC.Text = Properties.Resources.Motion_Motoman_PLCLabel;
            
            this.gbxJSpeed.Text = Properties.Resources.Motion_Motoman_JSpeedGroupBox;
            this.lblJSpeed.Text = Properties.Resources.Motion_Motoman_JSpeedLabel;

            this.gbxJointToLinear.Text = Properties.Resources.Motion_Motoman_gbxJointToLinear;
            this.lblSpeedToLinear.Text = Properties.Resources.Motion_Motoman_lblSpeedToLinear;
            this.cbxJointToLinear.Text = Properties.Resources.Motion_Motoman_cbxJointToLinear;

            this.ResumeLayout(false);
        }

        protected override void BindPaneValidators()
        {
            ((System.ComponentModel.ISupportInitialize)this.nudPLJ).BeginInit();
            // BeginInit/EndInit defer NumericUpDown's range checks until EndInit, so Maximum and
            // Minimum can be set in either order. EndInit then brings Value into the new 0..8
            // range, which widens the designer's 0..5.
            this.nudPLJ.Maximum = 8;
            this.nudPLJ.Minimum = 0;
            ((System.ComponentModel.ISupportInitialize)this.nudPLJ).EndInit();

            ((System.ComponentModel.ISupportInitialize)this.nudPLL).BeginInit();
            this.nudPLL.Maximum = 8;
            this.nudPLL.Minimum = 0;
            ((System.ComponentModel.ISupportInitialize)this.nudPLL).EndInit();

            ((System.ComponentModel.ISupportInitialize)this.nudPLC).BeginInit();
            this.nudPLC.Maximum = 8;
            this.nudPLC.Minimum = 0;
            ((System.ComponentModel.ISupportInitialize)this.nudPLC).EndInit();

            // The base method is called after the ranges are set.
            base.BindPaneValidators();
        }

        #region [ Event Handler Methods ]
        //event handler for PLJ radio button
        private void On_rbtnPLJ_CheckedChanged(object sender, EventArgs e)
        {
            // The level label and input follow this button's state on both check and uncheck.
            if (this.rbtnPLJ.Checked)
            {
                lblPLJ.Enabled = true;
                nudPLJ.Enabled = true;
            }
            else
            {
                lblPLJ.Enabled = false;
                nudPLJ.Enabled = false;
            }

            // While the pane is loading, IsLoaded is false and programmatic changes leave IsDirty
            // untouched.
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_rbtnNoPLJ_CheckedChanged(object sender, EventArgs e)
        {
            // This handler disables the level input on every change of this button, whether it was
            // checked or unchecked.
            lblPLJ.Enabled = false;
            nudPLJ.Enabled = false;

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        //event handler for PLL radio button
        private void On_rbtnPLL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnPLL.Checked)
            {
                lblPLL.Enabled = true;
                nudPLL.Enabled = true;
            }
            else
            {
                lblPLL.Enabled = false;
                nudPLL.Enabled = false;
            }

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_rbtnNoPLL_CheckedChanged(object sender, EventArgs e)
        {
            lblPLL.Enabled = false;
            nudPLL.Enabled = false;

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        //event handler for PLC radio button
        private void On_rbtnPLC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnPLC.Checked)
            {
                lblPLC.Enabled = true;
                nudPLC.Enabled = true;
            }
            else
            {
                lblPLC.Enabled = false;
                nudPLC.Enabled = false;
            }

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_rbtnNoPLC_CheckedChanged(object sender, EventArgs e)
        {
            lblPLC.Enabled = false;
            nudPLC.Enabled = false;

            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// The numeric handlers only mark the pane dirty; their values are read back in
        /// SavePaneData.
        /// </summary>
        private void On_nudPLC_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudPLL_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudJSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_nudPLJ_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_cbxJointToLinear_CheckedChanged(object sender, EventArgs e)
        {
            // The check state is read from the sender, so this handler expects to be attached only
            // to a CheckBox.
            CheckBox currentCbx = sender as CheckBox;
            this.nudJointToLinear.Enabled = currentCbx.Checked;
            this.lblSpeedToLinear.Enabled = currentCbx.Checked;

            if (IsLoaded)
            {
                // Once the pane is loaded, any change to the joint-to-linear settings calls
                // InformComponents as well as setting IsDirty.
                InformComponents();
                IsDirty = true;
            }
        }

        private void On_nudJointToLinear_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                // A speed change calls InformComponents in the same way as the checkbox handler.
                InformComponents();
                IsDirty = true;
            }
        }
        #endregion
    }
}
