/*
 * Shows, edits and saves a per-operation override of robot motion settings (point-to-point, linear
 * and circular positioning, approximation values and PTP-to-linear conversion), using a pane built
 * on the shared motion pane base. The constructor decides from the first checked operation whether
 * the pane starts as an existing override. LoadPaneData copies stored or default settings into the
 * controls once. SavePaneData writes the control values back to every checked operation through
 * Save2Operation. LoadPaneDefaultValues only rebuilds the override in memory on the loaded entity;
 * the database is written only on save.
 */
using Raltevio.ApplicationOptions.Properties;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.RobotBrands.Properties;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.GUI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Raltevio.Database;

namespace Raltevio.RobotBrands.Kuka
{
    internal class Kuka_UCMotionOverride : Kuka_UCMotion, IMotionOverride
    {
        private System.ComponentModel.Container components = null;

        public Kuka_UCMotionOverride(AddIn addIn) : base(addIn)
        {

            // Controls must exist before the flags and data below are set up, because LoadPaneData
            // may run at the end of this constructor.
            InitializeComponent();

            NodeType nodeType = NodeType.ru_ModOp
                                 | NodeType.ru_Open
                                 | NodeType.ru_Close
                                 | NodeType.ru_StrictlyLinear
                                 | NodeType.ru_Path;
            // Only the first checked operation is inspected, so the list must hold at least one
            // entry or the indexing throws.
            List<short> operations = GetCheckedOperations();
            RmOperationEntity op = Raltevio.BusinessLayer.DbFacade.Current.Load<RmOperationEntity>(operations[0]);
            bool isOverrided = false;
            // The Add flag is set only when exactly one operation is checked and it already
            // carries an active motion override; with two or more checked operations the pane
            // starts without it even if the first one is overridden.
            if (operations.Count == 1 && op.Overrides != null && op.Overrides.MotionConfig != null && op.Overrides.MotionConfig.IsOverride)
            {
                nodeType |= NodeType.ru_Add;
                isOverrided = true;
            }
            Params = new NodeInfo(addIn.TagName, Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), nodeType);
            // Loading here and marking the pane dirty makes an existing override show its stored
            // values and count as unsaved.
            if (IsLocalMany && isOverrided)
            {
                LoadPaneData();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Shows the current robot and tooling file names in status bar slots 0 and 1, without
        /// folder or extension and in upper case, e.g. a robot file "arm.rob" shows as "ARM".
        /// </summary>
        protected override void ActivatePaneContent()
        {
            // GetFileNameWithoutExtension returns null for a null input, so the fallback keeps the
            // message concatenation and ToUpperInvariant from failing.
            string robotForOperation = Path.GetFileNameWithoutExtension(Raltevio.BusinessLayer.DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? String.Empty;
            string spindleForOperation = Path.GetFileNameWithoutExtension(Raltevio.BusinessLayer.DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? String.Empty;
            Raltevio.SettingsUI.StatusBar.StatusBarService.ClearStatusbar();
            Raltevio.SettingsUI.StatusBar.StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotForOperation.ToUpperInvariant(), 0);
            Raltevio.SettingsUI.StatusBar.StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + spindleForOperation.ToUpperInvariant(), 1);
        }

        public override string GetLabel()
        {
            return Resources.OverrideMotionTab;
        }

        protected override void LoadPaneData()
        {
            // MarkLoaded at the end sets this flag, so controls are filled only once and later
            // calls keep the user's edits.
            if (IsLoaded)
            {
                return;
            }
            List<short> operations = GetCheckedOperations();
            RmOperationEntity op = Raltevio.BusinessLayer.DbFacade.Current.Load<RmOperationEntity>(operations[0]);
            // A missing override becomes a new entity that is not attached to the operation; the
            // validity check below then decides whether defaults replace it.
            OverridablesEntity motionOverride = op.Overrides ?? new OverridablesEntity(op);
            // When the override is invalid, the defaults are written onto op.Overrides, and
            // motionOverride is read again from it, so the fields below get the fresh defaults.
            if (!motionOverride.IsValid || !(motionOverride.MotionConfig.MotionTypeObject is KukaMotionSetup))
            {
                LoadPaneDefaultValues();
                motionOverride = op.Overrides;
            }
            MotionSettings motionSettings = motionOverride.MotionConfig;
            motionSettings.Brand = RobotBrandType.KukaTypeBrand;
            KukaMotionSetup motionSetup = motionSettings.GetMotionTypeObject<KukaMotionSetup>();

            //PTP
            switch (motionSetup.PTPMotionData.PositioningType)
            {
                case PositioningType.AXAxisPoint:
                    rbtnPosJ0.Checked = true;
                    break;
                case PositioningType.AXAxisContinuous:
                    rbtnPosJ1.Checked = true;
                    break;
            }

            //LIN
            switch (motionSetup.LinearMotionData.PositioningType)
            {
                case PositioningType.XYZRPWPoint:
                    rbtnPosL0.Checked = true;
                    break;
                case PositioningType.XYZRPWContinuous:
                    rbtnPosL1.Checked = true;
                    break;
            }

            //CIRC
            switch (motionSetup.CircularMotionData.PositioningType)
            {
                case PositioningType.XYZRPWPoint:
                    rbtnPosC0.Checked = true;
                    break;
                case PositioningType.XYZRPWContinuous:
                    rbtnPosC1.Checked = true;
                    break;
            }

            // Each numeric value is clamped into its control's range before assignment, because
            // setting Value outside Minimum..Maximum throws; e.g. with a range of 0 to 100, a
            // stored 150 shows as 100.
            nudContJ.Value = Math.Min(nudContJ.Maximum, Math.Max(nudContJ.Minimum, motionSetup.PTPMotionData.PositioningVelocity));
            // The stored enum is used directly as the list index, so the combo box item order must
            // follow the enum order, and a value beyond the item count makes the setter throw.
            cbbContL.SelectedIndex = (int)motionSetup.LinearMotionData.Criterion;
            cbbContC.SelectedIndex = (int)motionSetup.CircularMotionData.Criterion;
            nudCDis.Value = Math.Min(nudCDis.Maximum, Math.Max(nudCDis.Minimum, motionSetup.PositioningMotionData.Distance));
            nudCVel.Value = Math.Min(nudCVel.Maximum, Math.Max(nudCVel.Minimum, motionSetup.PositioningMotionData.Velocity));
            nudCOri.Value = Math.Min(nudCOri.Maximum, Math.Max(nudCOri.Minimum, motionSetup.PositioningMotionData.Orientation));
            nudJSpeed.Value = Math.Min(nudJSpeed.Maximum, Math.Max(nudJSpeed.Minimum, motionSetup.PTPMotionData.MaxSpeed));
            nudAcc.Value = Math.Min(nudAcc.Maximum, Math.Max(nudAcc.Minimum, motionSetup.PositioningMotionData.Acceleration));
            cbbOriTyp.SelectedIndex = (int)motionSetup.PositioningMotionData.OrientationType;
            cbxPTPtoLIN.Checked = motionSetup.PTPMotionData.ConvertPTPtoLin;
            nudPTPtoLIN.Value = Math.Min(nudPTPtoLIN.Maximum, Math.Max(nudPTPtoLIN.Minimum, motionSetup.PTPMotionData.ConvertVelocity));
            MarkLoaded();
        }

        /// <summary>
        /// Builds a fresh override with IsOverride already true and point positioning for all three
        /// motion kinds. Fields not set here keep whatever a new setup object holds.
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {
            List<short> operations = GetCheckedOperations();
            RmOperationEntity op = Raltevio.BusinessLayer.DbFacade.Current.Load<RmOperationEntity>(operations[0]);
            OverridablesEntity motionOverride = op.Overrides ?? new OverridablesEntity(op);
            MotionSettings motionSettings = new MotionSettings { Brand = RobotBrandType.KukaTypeBrand, IsOverride = true };
            KukaMotionSetup motionSetup = new KukaMotionSetup();
            motionSetup.PTPMotionData.PositioningType = PositioningType.AXAxisPoint;
            motionSetup.LinearMotionData.PositioningType = PositioningType.XYZRPWPoint;
            motionSetup.CircularMotionData.PositioningType = PositioningType.XYZRPWPoint;
            motionSetup.PTPMotionData.MaxSpeed = 50;
            motionSetup.PTPMotionData.ConvertPTPtoLin = false;
            motionSetup.PTPMotionData.ConvertVelocity = 1.0m;
            motionSetup.PTPMotionData.PositioningVelocity = 50;
            motionSetup.LinearMotionData.Criterion = ContinuousPositioningType.Distance;
            motionSetup.CircularMotionData.Criterion = ContinuousPositioningType.Distance;
            motionSetup.PositioningMotionData.Acceleration = 0.0m;
            motionSetup.PositioningMotionData.OrientationType = OrientationType.Variable;
            motionSettings.MotionTypeObject = motionSetup;
            motionOverride.MotionConfig = motionSettings;
            // Assigning back attaches a newly created override entity to the operation, which
            // LoadPaneData then reads again.
            op.Overrides = motionOverride;
        }

        /// <summary>
        /// The same control values are written to every checked operation, one load and save per
        /// operation, and the result is always true.
        /// </summary>
        public override bool SavePaneData()
        {
            foreach (short opId in GetCheckedOperations())
            {
                Save2Operation(Raltevio.BusinessLayer.DbFacade.Current, opId);
            }
            return true;
        }

        protected override bool CanPaneLoadFromFile()
        {
            // Reads the user setting each time, so a change takes effect without rebuilding the
            // pane.
            return new RmSettings().UserSettings.LoadMotionOverride;
        }

        private void Save2Operation(DbFacade database, short opId)
        {
            RmOperationEntity op = database.Load<RmOperationEntity>(opId);
            OverridablesEntity motionOverride = op.Overrides ?? new OverridablesEntity(op);
            MotionSettings motionSettings = motionOverride.MotionConfig;
            // A hidden pane only switches the override off and keeps the stored motion values for
            // a later re-enable.
            if (!Params.IsVisible)
            {
                motionSettings.IsOverride = false;
            }
            else
            {
                motionSettings.IsOverride = true;
                motionSettings.Brand = RobotBrandType.KukaTypeBrand;
                KukaMotionSetup motionSetup = motionSettings.GetMotionTypeObject<KukaMotionSetup>();

                //PTP
                if (rbtnPosJ0.Checked)
                {
                    motionSetup.PTPMotionData.PositioningType = PositioningType.AXAxisPoint;
                }
                if (rbtnPosJ1.Checked)
                {
                    motionSetup.PTPMotionData.PositioningType = PositioningType.AXAxisContinuous;
                }

                //LIN
                if (rbtnPosL0.Checked)
                {
                    motionSetup.LinearMotionData.PositioningType = PositioningType.XYZRPWPoint;
                }
                if (rbtnPosL1.Checked)
                {
                    motionSetup.LinearMotionData.PositioningType = PositioningType.XYZRPWContinuous;
                }

                //CIRC
                if (rbtnPosC0.Checked)
                {
                    motionSetup.CircularMotionData.PositioningType = PositioningType.XYZRPWPoint;
                }
                if (rbtnPosC1.Checked)
                {
                    motionSetup.CircularMotionData.PositioningType = PositioningType.XYZRPWContinuous;
                }

                // The cast to uint drops the fraction, e.g. 50.7 is saved as 50.
                motionSetup.PTPMotionData.PositioningVelocity = (uint)nudContJ.Value;
                // Indexes 0 to 2 map by number onto ContinuousPositioningType; anything else,
                // including -1 when nothing is selected, saves as Distance. The non-short-circuit |
                // still evaluates both tests, which is harmless here.
                if (cbbContL.SelectedIndex > (int)ContinuousPositioningType.Velocity | cbbContL.SelectedIndex < (int)ContinuousPositioningType.Distance)
                {
                    motionSetup.LinearMotionData.Criterion = ContinuousPositioningType.Distance;
                }
                else
                {
                    // Parsing the index as text yields the enum member with that numeric value,
                    // e.g. index 1 becomes the member whose value is 1.
                    motionSetup.LinearMotionData.Criterion = (ContinuousPositioningType)Enum.Parse(typeof(ContinuousPositioningType), Convert.ToString(cbbContL.SelectedIndex), true);
                }
                if (cbbContC.SelectedIndex > (int)ContinuousPositioningType.Velocity | cbbContC.SelectedIndex < (int)ContinuousPositioningType.Distance)
                {
                    motionSetup.CircularMotionData.Criterion = ContinuousPositioningType.Distance;
                }
                else
                {
                    motionSetup.CircularMotionData.Criterion = (ContinuousPositioningType)Enum.Parse(typeof(ContinuousPositioningType), Convert.ToString(cbbContC.SelectedIndex), true);
                }
                motionSetup.PositioningMotionData.Distance = nudCDis.Value;
                motionSetup.PositioningMotionData.Velocity = nudCVel.Value;
                motionSetup.PositioningMotionData.Orientation = nudCOri.Value;
                motionSetup.PTPMotionData.MaxSpeed = (uint)nudJSpeed.Value;
                motionSetup.PositioningMotionData.Acceleration = nudAcc.Value;
                // Indexes 0 to 2 map by number onto OrientationType; an empty or out-of-range
                // selection saves as Off, not the Variable used by the defaults.
                if (cbbOriTyp.SelectedIndex > (int)OrientationType.JointInterpolation | cbbOriTyp.SelectedIndex < (int)OrientationType.Off)
                {
                    motionSetup.PositioningMotionData.OrientationType = OrientationType.Off;
                }
                else
                {
                    motionSetup.PositioningMotionData.OrientationType = (OrientationType)Enum.Parse(typeof(OrientationType), Convert.ToString(cbbOriTyp.SelectedIndex), true);
                }
                motionSetup.PTPMotionData.ConvertPTPtoLin = cbxPTPtoLIN.Checked;
                motionSetup.PTPMotionData.ConvertVelocity = nudPTPtoLIN.Value;
                // Reassigning the setup stores it back in the settings even when
                // GetMotionTypeObject returned the existing instance.
                motionSettings.MotionTypeObject = motionSetup;
            }
            motionOverride.MotionConfig = motionSettings;
            op.Overrides = motionOverride;
            // Only the override entity is saved; the operation entity itself is not passed to
            // Save.
            database.Save(op.Overrides);
        }
        
        /// <summary>
        /// Releases the designer container created by InitializeComponent before the base pane
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            components = new System.ComponentModel.Container();
        }



#endregion
    }
}
