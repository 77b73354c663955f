/*
 * A Staubli motion override pane that reads and writes a motion configuration stored on checked
 * operations. On construction, it looks for an active motion override and, if one is found, adds
 * the Motion node flag and preloads the pane. LoadPaneData takes the settings of the first checked
 * operation, replaces invalid or non-Staubli settings with defaults, and puts each value into its
 * control. SavePaneData does the reverse for every checked operation. ActivatePaneContent shows
 * the current robot and spindle file names on the status bar.
 */
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.GUI;
using Raltevio.SettingsUI.StatusBar;
using RobotBrandsRes = Raltevio.RobotBrands.Properties.Resources;
using System;
using System.Collections.Generic;

namespace Raltevio.RobotBrands.Staubli
{
    internal class Staubli_UCMotionOverride : Staubli_UCMotion, IMotionOverride
    {
        private System.ComponentModel.Container components;

        #region Constructors

        public Staubli_UCMotionOverride(AddIn addIn)
            : base(addIn)
        {
            InitializeComponent();

            NodeType nodeType = NodeType.LayoutOn | NodeType.SubCut | NodeType.Anchor | NodeType.Cut | NodeType.Root;

            // At least one operation must be checked, since indexing an empty list with opIds[0]
            // throws ArgumentOutOfRangeException.
            List<short> opIds = GetCheckedOperations();
            RmOperationEntity firstOp = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            bool hasData = false;
            // Motion is added only when exactly one operation is checked and its override is
            // switched on. With two checked operations, hasData stays false and nothing is
            // preloaded.
            if (opIds.Count == 1 && firstOp.Overrides != null && firstOp.Overrides.MotionConfig != null && firstOp.Overrides.MotionConfig.IsOverride)
            {
                nodeType |= NodeType.Motion;
                hasData = true;
            }

            this.Params = new Core.Base.Parameters.Internal.NodeInfo(addIn.TagName, RobotBrandsRes.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), nodeType);

            if (this.IsLocalMany && hasData)
            {
                // Marking the pane dirty right after loading makes the existing override count as
                // pending, so a later save writes it back.
                this.LoadPaneData();
                this.IsDirty = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        protected override void ActivatePaneContent()
        {
            // GetFileNameWithoutExtension returns null for a null path, and the next line maps
            // that to Empty so ToUpperInvariant cannot throw. An unset robot file shows as the
            // label followed by a space.
            string robot_file_name_no_ext = System.IO.Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName);
            robot_file_name_no_ext = String.IsNullOrEmpty(robot_file_name_no_ext) ? String.Empty : robot_file_name_no_ext;
            string spindle_file_name_no_ext = System.IO.Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName);
            spindle_file_name_no_ext = String.IsNullOrEmpty(spindle_file_name_no_ext) ? String.Empty : spindle_file_name_no_ext;
            // Slot 0 holds the robot name and slot 1 holds the tooling name. They are cleared
            // first so stale text from another pane does not remain.
            StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robot_file_name_no_ext.ToUpperInvariant(), 0);
            StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + spindle_file_name_no_ext.ToUpperInvariant(), 1);
        }

        #endregion Constructors

        #region Public Methods

        public override string GetLabel()
        {
            // This is the same resource used as the node title in the constructor, so the label
            // and the tab title match.
            return RobotBrandsRes.OverrideMotionTab;
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void LoadPaneData()
        {
            // IsLoaded is set by MarkLoaded at the end, so repeated activations do not overwrite
            // edits the user has already made in the controls.
            if (IsLoaded)
            {
                return;
            }

            List<short> opIds = GetCheckedOperations();
            RmOperationEntity firstOp = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            var overDataEntity = firstOp.Overrides ?? new OverridablesEntity(firstOp);
            // An invalid override set first gets defaults written onto firstOp.Overrides, which the
            // code below reads again.
            if (!overDataEntity.IsValid || !(overDataEntity.MotionConfig.MotionTypeObject is StaubliMotionSetup))
            {
                LoadPaneDefaultValues();
                overDataEntity = firstOp.Overrides;
            }

            MotionSettings motionConfig = overDataEntity.MotionConfig;
            motionConfig.Brand = RobotBrandType.Staubli;

            StaubliMotionSetup staubliMotion = motionConfig.GetMotionTypeObject<StaubliMotionSetup>();

            // Every stored value is clamped into the control's range before assignment, since a
            // NumericUpDown rejects out-of-range values. For example, if a control allows 1 to 100
            // and the stored value is 250, Max keeps 250 and Min then gives 100.
            nudLeaveJ.Value = Math.Min(nudLeaveJ.Maximum, Math.Max(nudLeaveJ.Minimum, staubliMotion.JointMotionData.LeaveValue));
            nudReachJ.Value = Math.Min(nudReachJ.Maximum, Math.Max(nudReachJ.Minimum, staubliMotion.JointMotionData.ReachValue));
            nudJSpeed.Value = Math.Min(nudJSpeed.Maximum, Math.Max(nudJSpeed.Minimum, staubliMotion.JointMotionData.MaxSpeed));
            nudAccJ.Value = Math.Min(nudAccJ.Maximum, Math.Max(nudAccJ.Minimum, staubliMotion.JointMotionData.JointAcceleration));
            nudDeccJ.Value = Math.Min(nudDeccJ.Maximum, Math.Max(nudDeccJ.Minimum, staubliMotion.JointMotionData.JointDeceleration));

            nudLSpeed.Value = Math.Min(nudLSpeed.Maximum, Math.Max(nudLSpeed.Minimum, staubliMotion.LinearMotionData.MaxSpeed));
            nudAccL.Value = Math.Min(nudAccL.Maximum, Math.Max(nudAccL.Minimum, staubliMotion.LinearMotionData.JointAcceleration));
            nudDeccL.Value = Math.Min(nudDeccL.Maximum, Math.Max(nudDeccL.Minimum, staubliMotion.LinearMotionData.JointDeceleration));

            nudCSpeed.Value = Math.Min(nudCSpeed.Maximum, Math.Max(nudCSpeed.Minimum, staubliMotion.CircularMotionData.MaxSpeed));
            nudAccC.Value = Math.Min(nudAccC.Maximum, Math.Max(nudAccC.Minimum, staubliMotion.CircularMotionData.JointAcceleration));
            nudDeccC.Value = Math.Min(nudDeccC.Maximum, Math.Max(nudDeccC.Minimum, staubliMotion.CircularMotionData.JointDeceleration));

            // Each blend setting is shown as a pair of radio buttons. Button 0 means no blending
            // and button 1 means blending, and exactly one of them is checked here.
            if (!staubliMotion.JointMotionData.UseBlend)
            {
                rbtnBlendJ0.Checked = true;
            }
            else
            {
                rbtnBlendJ1.Checked = true;
            }

            cbxJointToLinear.Checked = staubliMotion.JointMotionData.ConvertJointToLinear;

            nudJointToLinear.Value = Math.Min(nudJointToLinear.Maximum, Math.Max(nudJointToLinear.Minimum, staubliMotion.JointMotionData.JointToLinearSpeed));

            nudLeaveL.Value = Math.Min(nudLeaveL.Maximum, Math.Max(nudLeaveL.Minimum, staubliMotion.LinearMotionData.LeaveValue));
            nudReachL.Value = Math.Min(nudReachL.Maximum, Math.Max(nudReachL.Minimum, staubliMotion.LinearMotionData.ReachValue));

            if (!staubliMotion.LinearMotionData.UseBlend)
            {
                rbtnBlendL0.Checked = true;
            }
            else
            {
                rbtnBlendL1.Checked = true;
            }

            nudLeaveC.Value = Math.Min(nudLeaveC.Maximum, Math.Max(nudLeaveC.Minimum, staubliMotion.CircularMotionData.LeaveValue));
            nudReachC.Value = Math.Min(nudReachC.Maximum, Math.Max(nudReachC.Minimum, staubliMotion.CircularMotionData.ReachValue));

            if (!staubliMotion.CircularMotionData.UseBlend)
            {
                rbtnBlendC0.Checked = true;
            }
            else
            {
                rbtnBlendC1.Checked = true;
            }

            MarkLoaded();
        }

        protected override void LoadPaneDefaultValues()
        {
            List<short> opIds = GetCheckedOperations();
            RmOperationEntity firstOp = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            // If the operation has no override set yet, a new one is created for it. Assigning it
            // back at the end makes LoadPaneData's reread of firstOp.Overrides see it.
            var overridables = firstOp.Overrides ?? new OverridablesEntity(firstOp);

            // A fresh MotionSettings replaces any existing motion configuration entirely. It is
            // marked as an override so it counts as active once saved.
            MotionSettings cfg = new MotionSettings();
            cfg.Brand = RobotBrandType.Staubli;
            cfg.IsOverride = true;

            // Only joint motion gets speed, acceleration and deceleration defaults. Linear and
            // circular speeds keep whatever StaubliMotionSetup itself initializes them to.
            StaubliMotionSetup motion = new StaubliMotionSetup
            {
                JointMotionData =
                {
                    LeaveValue = 0.0M,
                    ReachValue = 0.0M,
                    MaxSpeed = 50,
                    JointAcceleration = 250,
                    JointDeceleration = 150,
                    UseBlend = false,
                    ConvertJointToLinear = false,
                    JointToLinearSpeed = 0
                },
                LinearMotionData =
                {
                    LeaveValue = 0.0M,
                    ReachValue = 0.0M,
                    UseBlend = false
                },
                CircularMotionData =
                {
                    LeaveValue = 0.0M,
                    ReachValue = 0.0M,
                    UseBlend = false
                }
            };

            cfg.MotionTypeObject = motion;
            overridables.MotionConfig = cfg;
            // The defaults live only on the loaded entity; this method makes no database call, so
            // they are stored only if SavePaneData runs later.
            firstOp.Overrides = overridables;
        }

        public override bool SavePaneData()
        {
            // Every checked operation gets the same control values, whereas loading reads only the
            // first one.
            List<short> opIds = this.GetCheckedOperations();
            foreach (short opId in opIds)
            {
                this.Save2Operation(DbFacade.Current, opId);
            }

            // The method returns true unconditionally.
            return true;
        }

        protected override bool CanPaneLoadFromFile()
        {
            // A new settings object is read on each call, so a change to the user option takes
            // effect the next time it is checked.
            return new Raltevio.ApplicationOptions.Properties.RmSettings().UserSettings.LoadMotionOverride;
        }

        private void Save2Operation(DbFacade database, short opId)
        {
            var oper = database.Load<RmOperationEntity>(opId);
            var overridables = oper.Overrides ?? new OverridablesEntity(oper);
            MotionSettings cfg = overridables.MotionConfig;

            // A hidden pane turns the override off but leaves the stored motion values as they
            // were, so showing the pane again can restore them.
            if (!this.Params.IsVisible)
            {
                cfg.IsOverride = false;
            }
            else
            {
                cfg.IsOverride = true;
                cfg.Brand = RobotBrandType.Staubli;
                // The existing Staubli motion object is updated field by field, not rebuilt, so
                // any fields this pane does not edit keep their stored values.
                StaubliMotionSetup staubliMotion = cfg.GetMotionTypeObject<StaubliMotionSetup>();
                // The two ifs are independent. If neither button of a pair is checked, UseBlend
                // keeps its previous value.
                if (rbtnBlendJ0.Checked)
                {
                    staubliMotion.JointMotionData.UseBlend = false;
                }

                if (rbtnBlendJ1.Checked)
                {
                    staubliMotion.JointMotionData.UseBlend = true;
                }

                staubliMotion.JointMotionData.LeaveValue = nudLeaveJ.Value;
                staubliMotion.JointMotionData.ReachValue = nudReachJ.Value;
                // Converting decimal to uint truncates the fractional part, so a control value of
                // 50.7 is stored as 50.
                staubliMotion.JointMotionData.MaxSpeed = (uint) nudJSpeed.Value;
                staubliMotion.JointMotionData.JointAcceleration = (uint) nudAccJ.Value;
                staubliMotion.JointMotionData.JointDeceleration = (uint) nudDeccJ.Value;
                staubliMotion.LinearMotionData.MaxSpeed = (uint) nudLSpeed.Value;
                staubliMotion.LinearMotionData.JointAcceleration = (uint) nudAccL.Value;
                staubliMotion.LinearMotionData.JointDeceleration = (uint) nudDeccL.Value;
                staubliMotion.CircularMotionData.MaxSpeed = (uint) nudCSpeed.Value;
                staubliMotion.CircularMotionData.JointAcceleration = (uint) nudAccC.Value;
                staubliMotion.CircularMotionData.JointDeceleration = (uint) nudDeccC.Value;
                staubliMotion.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
                // JointToLinearSpeed is copied as a decimal, unlike the other speeds, so its
                // fractional part is kept.
                staubliMotion.JointMotionData.JointToLinearSpeed = nudJointToLinear.Value;
                if (rbtnBlendL0.Checked)
                {
                    staubliMotion.LinearMotionData.UseBlend = false;
                }

                if (rbtnBlendL1.Checked)
                {
                    staubliMotion.LinearMotionData.UseBlend = true;
                }

                staubliMotion.LinearMotionData.LeaveValue = nudLeaveL.Value;
                staubliMotion.LinearMotionData.ReachValue = nudReachL.Value;
                if (rbtnBlendC0.Checked)
                {
                    staubliMotion.CircularMotionData.UseBlend = false;
                }

                if (rbtnBlendC1.Checked)
                {
                    staubliMotion.CircularMotionData.UseBlend = true;
                }

                staubliMotion.CircularMotionData.LeaveValue = nudLeaveC.Value;
                staubliMotion.CircularMotionData.ReachValue = nudReachC.Value;
                cfg.MotionTypeObject = staubliMotion;
            }

            overridables.MotionConfig = cfg;
            oper.Overrides = overridables;
            // Only the override entity is saved, not the operation itself. The operation's
            // Overrides is set first so the in-memory object matches what was written.
            database.Save(oper.Overrides);
        }

        #endregion Protected Methods
    }
}
