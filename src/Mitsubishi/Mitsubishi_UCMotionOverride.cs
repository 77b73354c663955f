using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.Core.Database.Types;
using Raltevio.BusinessLayer;
using Raltevio.RobotBrands.Properties;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.Database;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.GUI;
using Raltevio.ApplicationOptions.Properties;
using System.IO;

namespace Raltevio.RobotBrands.Mitsubishi
{
    /// <summary>
    /// Motion override pane for Mitsubishi. Its values are kept in a FanucMotionSetup, with Brand
    /// set to Mitsubishi.
    /// </summary>
    internal class Mitsubishi_UCMotionOverride : Mitsubishi_UCMotion, IMotionOverride
    {
        // Container for non-visible components
        System.ComponentModel.Container components;

        public Mitsubishi_UCMotionOverride(AddIn addIn) : base(addIn)
        {
            InitializeComponent();

            // User Define
            NodeType nodeType = NodeType.VisibleEdit;
            nodeType |= NodeType.Robot;
            nodeType |= NodeType.Operation;
            nodeType |= NodeType.Mutiselection;
            nodeType |= NodeType.VisibleLoad;

            // Load Node infomation
            #region Load Node Info

            List<short> opIds = GetCheckedOperations();
            // At least one operation must be checked, or indexing the list throws. Only the first
            // operation decides the flags below.
            RmOperationEntity op = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            bool IsMotionOverride = false;
            // Delete is offered only for a single checked operation that already holds an active
            // override.
            if (opIds.Count == 1 && op.Overrides != null && op.Overrides.MotionConfig != null && op.Overrides.MotionConfig.IsOverride)
            {
                nodeType |= NodeType.VisibleDelete;
                IsMotionOverride = true;
            }
            Params = new NodeInfo(addIn.TagName, Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), nodeType);

            #endregion
            // IsMotionOverride implies exactly one checked operation, so this loads that
            // operation's existing override.
            if (IsLocalMany && IsMotionOverride)
            {
                LoadPaneData();
                IsDirty = true;
            }
        }

        #region Robot motion override
        protected override void ActivatePaneContent()
        {
            // G00000616 Robot/Tool information shall display in status bar - start
            string robotName = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
            string tooling = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;
            // Slot 0 takes the robot and slot 1 the tooling.
            StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotName.ToUpperInvariant(), 0);
            StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + tooling.ToUpperInvariant(), 1);
            // G00000616 Robot/Tool information shall display in status bar - end
        }

        public override string GetLabel()
        {
            return Resources.OverrideMotionTab;
        }

        protected override void LoadPaneData()
        {
            // The guard keeps a second call from overwriting edited controls. MarkLoaded runs
            // last, so a load that throws is retried on the next call.
            if (IsLoaded) return;

            List<short> opIds = GetCheckedOperations();
            RmOperationEntity op = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            OverridablesEntity overrides = op.Overrides ?? new OverridablesEntity(op);

            // Without a valid Fanuc-shaped override, defaults are built instead.
            // LoadPaneDefaultValues stores them in op.Overrides, which is read back here.
            if (!overrides.IsValid || !(overrides.MotionConfig.MotionTypeObject is FanucMotionSetup))
            {
                LoadPaneDefaultValues();
                overrides = op.Overrides;
            }
            MotionSettings motionConfig = overrides.MotionConfig;
            // Brand is changed only in memory here; saving sets it again.
            motionConfig.Brand = RobotBrandType.Mitsubishi;
            FanucMotionSetup motionTypeObject = motionConfig.GetMotionTypeObject<FanucMotionSetup>();
            // Values are clamped because NumericUpDown.Value throws outside Minimum..Maximum. A
            // stored 150 on a control with Maximum 100 shows as 100.
            nudCNTJ.Value = Math.Min(nudCNTJ.Maximum, Math.Max(nudCNTJ.Minimum, motionTypeObject.JointMotionData.CNTValue));
            nudACCJ.Value = Math.Min(nudACCJ.Maximum, Math.Max(nudACCJ.Minimum, motionTypeObject.JointMotionData.ACCValue));
            nudMaxJointSpeed.Value = Math.Min(nudMaxJointSpeed.Maximum, Math.Max(nudMaxJointSpeed.Minimum, motionTypeObject.JointMotionData.MaxJointSpeed));
            chkACCJ.Checked = motionTypeObject.JointMotionData.UseAcceleration;
            // A termination type matching none of the three leaves the radio buttons as they were.
            if (motionTypeObject.JointMotionData.TerminationType == (uint)TerminationType.NoTermination)
            {
                rbtnNoTermJ.Checked = true;
            }
            else if (motionTypeObject.JointMotionData.TerminationType == (uint)TerminationType.Fine)
            {
                rbtnFineJ.Checked = true;
            }
            else if (motionTypeObject.JointMotionData.TerminationType == (uint)TerminationType.Continous)
            {
                rbtnCNTJ.Checked = true;
            }

            nudACCL.Value = Math.Min(nudACCL.Maximum, Math.Max(nudACCL.Minimum, motionTypeObject.LinearMotionData.ACCValue));
            nudCNTL.Value = Math.Min(nudCNTL.Maximum, Math.Max(nudCNTL.Minimum, motionTypeObject.LinearMotionData.CNTValue));
            chkACCL.Checked = motionTypeObject.LinearMotionData.UseAcceleration;
            chkPTHL.Checked = motionTypeObject.LinearMotionData.UsePTPmotion;

            if (motionTypeObject.LinearMotionData.TerminationType == (uint)TerminationType.NoTermination)
            {
                rbtnNoTermL.Checked = true;
            }
            else if (motionTypeObject.LinearMotionData.TerminationType == (uint)TerminationType.Fine)
            {
                rbtnFineL.Checked = true;
            }
            else if (motionTypeObject.LinearMotionData.TerminationType == (uint)TerminationType.Continous)
            {
                rbtnCNTL.Checked = true;
            }

            cbxJointToLinear.Checked = motionTypeObject.JointMotionData.ConvertJointToLinear;
            nudJointToLinearSpeed.Value = Math.Min(nudJointToLinearSpeed.Maximum, Math.Max(nudJointToLinearSpeed.Minimum, motionTypeObject.JointMotionData.JointToLinearSpeed));

            nudCNTC.Value = Math.Min(nudCNTC.Maximum, Math.Max(nudCNTC.Minimum, motionTypeObject.CircularMotionData.CNTValue));
            nudACCC.Value = Math.Min(nudACCC.Maximum, Math.Max(nudACCC.Minimum, motionTypeObject.CircularMotionData.ACCValue));
            chkACCC.Checked = motionTypeObject.CircularMotionData.UseAcceleration;
            if (motionTypeObject.CircularMotionData.TerminationType == (uint)TerminationType.NoTermination)
            {
                rbtnNoTermC.Checked = true;
            }
            else if (motionTypeObject.CircularMotionData.TerminationType == (uint)TerminationType.Fine)
            {
                rbtnFineC.Checked = true;
            }
            else if (motionTypeObject.CircularMotionData.TerminationType == (uint)TerminationType.Continous)
            {
                rbtnCNTC.Checked = true;
            }


            MarkLoaded();
        }

        /// <summary>
        /// Defaults are Fine termination for joint moves, Continous for linear and circular, ACC
        /// 100, CNT 0 and joint speed 50. They go to the first checked operation in memory only;
        /// nothing is saved here.
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {
            List<short> opIds = GetCheckedOperations();
            RmOperationEntity op = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            OverridablesEntity overrides = op.Overrides ?? new OverridablesEntity(op);

            MotionSettings motionConfig = new MotionSettings();
            motionConfig.Brand = RobotBrandType.Mitsubishi;
            motionConfig.IsOverride = true;
            FanucMotionSetup motionTypeObject = new FanucMotionSetup();
            motionTypeObject.JointMotionData.CNTValue = 0u;
            motionTypeObject.JointMotionData.ACCValue = 100u;
            motionTypeObject.JointMotionData.MaxJointSpeed = 50u;
            motionTypeObject.JointMotionData.UseAcceleration = false;
            motionTypeObject.JointMotionData.TerminationType = (uint)TerminationType.Fine;
            motionTypeObject.JointMotionData.ConvertJointToLinear = false;
            motionTypeObject.JointMotionData.JointToLinearSpeed = 0;

            motionTypeObject.LinearMotionData.CNTValue = 0u;
            motionTypeObject.LinearMotionData.ACCValue = 100u;
            motionTypeObject.LinearMotionData.UseAcceleration = false;
            motionTypeObject.LinearMotionData.UsePTPmotion = false;
            motionTypeObject.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

            motionTypeObject.CircularMotionData.CNTValue = 0u;
            motionTypeObject.CircularMotionData.ACCValue = 100u;
            motionTypeObject.CircularMotionData.UseAcceleration = false;
            motionTypeObject.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
            motionConfig.MotionTypeObject = motionTypeObject;
            overrides.MotionConfig = motionConfig;
            op.Overrides = overrides;
        }

        /// <summary>
        /// Every checked operation gets the same control values and is saved on its own. An
        /// exception part-way leaves earlier operations saved. The result is always true.
        /// </summary>
        public override bool SavePaneData()
        {
            List<short> opIds = GetCheckedOperations();
            foreach (short opId in opIds)
            {
                Save2Operation(DbFacade.Current, opId);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Loading this pane from a file follows the user setting LoadMotionOverride.
        /// </summary>
        protected override bool CanPaneLoadFromFile()
        {
            return new RmSettings().UserSettings.LoadMotionOverride;
        }

        private void Save2Operation(DbFacade database, short opId)
        {
            RmOperationEntity op = database.Load<RmOperationEntity>(opId);
            OverridablesEntity overrides = op.Overrides ?? new OverridablesEntity(op);
            MotionSettings motionConfig = overrides.MotionConfig;

            // A hidden pane only switches the override off; the stored values stay in the
            // operation.
            if (!Params.IsVisible)
            {
                motionConfig.IsOverride = false;
            }
            else
            {
                motionConfig.IsOverride = true;
                motionConfig.Brand = RobotBrandType.Mitsubishi;
                FanucMotionSetup motionTypeObject = motionConfig.GetMotionTypeObject<FanucMotionSetup>();
                // The (uint) casts drop fractions: 12.7 becomes 12. JointToLinearSpeed below stays
                // decimal.
                motionTypeObject.JointMotionData.CNTValue = (uint)nudCNTJ.Value;
                motionTypeObject.JointMotionData.ACCValue = (uint)nudACCJ.Value;
                motionTypeObject.JointMotionData.MaxJointSpeed = (uint)nudMaxJointSpeed.Value;
                motionTypeObject.JointMotionData.UseAcceleration = chkACCJ.Checked;

                // With no radio button checked, the stored termination type is kept.
                if (rbtnNoTermJ.Checked)
                {
                    motionTypeObject.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
                }
                else if (rbtnFineJ.Checked)
                {
                    motionTypeObject.JointMotionData.TerminationType = (uint)TerminationType.Fine;
                }
                else if (rbtnCNTJ.Checked)
                {
                    motionTypeObject.JointMotionData.TerminationType = (uint)TerminationType.Continous;
                }

                if (rbtnNoTermL.Checked)
                {
                    motionTypeObject.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
                }
                else if (rbtnFineL.Checked)
                {
                    motionTypeObject.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
                }
                else if (rbtnCNTL.Checked)
                {
                    motionTypeObject.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
                }

                motionTypeObject.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
                motionTypeObject.JointMotionData.JointToLinearSpeed = nudJointToLinearSpeed.Value;
                motionTypeObject.LinearMotionData.CNTValue = (uint)nudCNTL.Value;
                motionTypeObject.LinearMotionData.ACCValue = (uint)nudACCL.Value;
                motionTypeObject.LinearMotionData.UseAcceleration = chkACCL.Checked;
                motionTypeObject.LinearMotionData.UsePTPmotion = chkPTHL.Checked;

                if (rbtnNoTermC.Checked)
                {
                    motionTypeObject.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
                }
                else if (rbtnFineC.Checked)
                {
                    motionTypeObject.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
                }
                else if (rbtnCNTC.Checked)
                {
                    motionTypeObject.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
                }

                motionTypeObject.CircularMotionData.CNTValue = (uint)nudCNTC.Value;
                motionTypeObject.CircularMotionData.ACCValue = (uint)nudACCC.Value;
                motionTypeObject.CircularMotionData.UseAcceleration = chkACCC.Checked;
                motionConfig.MotionTypeObject = motionTypeObject;
            }
            overrides.MotionConfig = motionConfig;
            op.Overrides = overrides;
            // Only the overrides entity is saved, not the operation itself.
            database.Save(op.Overrides);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
