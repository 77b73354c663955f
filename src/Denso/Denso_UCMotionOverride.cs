/*
 * Edits a Denso motion override for the operations checked in the tree, kept as a FanucMotionSetup
 * inside each operation's Overrides.MotionConfig. The constructor tags the pane's node as an
 * override when exactly one operation is checked and its stored config already has IsOverride set.
 * In that case, and if IsLocalMany also holds, it fills the controls at once. LoadPaneData reads
 * only the first checked operation and falls back to LoadPaneDefaultValues when the stored setup
 * is invalid or of another type. It then copies joint, linear and circular settings into the
 * controls, and SavePaneData writes the control values back to every checked operation through
 * Save2Operation.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Raltevio.ApplicationOptions.Properties;
using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.GUI;
using Raltevio.RobotBrands.Properties;
using Raltevio.SettingsUI.StatusBar;
namespace Raltevio.RobotBrands.Denso
{
    /// <summary>
    /// Pane control that also implements IMotionOverride; its node title and GetLabel both use the
    /// override tab resource string.
    /// </summary>
    class Denso_UCMotionOverride : Denso_UCMotion, IMotionOverride
    {
        #region Constructors and Destructor

        public Denso_UCMotionOverride( AddIn addIn )
            : base( addIn )
        {
            InitializeComponent();
            // Base flags for the pane's node; Override is added below only for a single checked
            // operation whose motion config already has IsOverride true.
            var type = NodeType.Tab | NodeType.MotionType | NodeType.Local | NodeType.Parameter | NodeType.WeldType;

            var opIds = GetCheckedOperations();
            var operation = DbFacade.Current.Load<RmOperationEntity>( opIds[0] );
            var isOverrideMotion = false;
            // Example: with two checked operations Count is 2, so the Override flag stays off even
            // if the first operation has an override.
            if ( opIds.Count == 1 && operation.Overrides != null && operation.Overrides.MotionConfig != null && operation.Overrides.MotionConfig.IsOverride )
            {
                type = type | NodeType.Override;
                isOverrideMotion = true;
            }

            Params = new NodeInfo( addIn.TagName, Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), type );

            // The controls are filled right away only when both hold, and IsDirty is then set so
            // the freshly filled pane is flagged as changed.
            if ( IsLocalMany && isOverrideMotion )
            {
                LoadPaneData();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Disposes the container made in InitializeComponent before the base class releases its
        /// own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Public

        /// <summary>
        /// Shows the current robot and tooling file names in status bar slots 0 and 1.
        /// GetFileNameWithoutExtension returns null for a null name, which the ?? turns into an
        /// empty string so ToUpperInvariant does not throw; e.g. a robot file cell2.rob is shown as
        /// CELL2 after the generic robot label.
        /// </summary>
        protected override void ActivatePaneContent()
        {
            var robotFilename = DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName;
            var robotName = Path.GetFileNameWithoutExtension( robotFilename ) ?? string.Empty;

            var spindleFilename = DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName;
            var spindleName = Path.GetFileNameWithoutExtension( spindleFilename ) ?? string.Empty;

            StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage( RmResouces.RalteVioGenericRobot + " " + robotName.ToUpperInvariant(), 0 );
            StatusBarService.SetMessage( RmResouces.RalteVioGenericTooling + " " + spindleName.ToUpperInvariant(), 1 );
        }

        public override string GetLabel()
        {
            return Resources.OverrideMotionTab;
        }
        #endregion

        #region Protected

        protected override void LoadPaneData()
        {
            // Once MarkLoaded has run at the end, repeat calls return here without touching the
            // controls.
            if ( IsLoaded )
            {
                return;
            }
            // Only the first checked operation supplies the displayed values, even when several
            // are checked.
            var opIds = GetCheckedOperations();
            var operation = DbFacade.Current.Load<RmOperationEntity>( opIds[0] );
            // A missing Overrides gets a fresh entity built on the operation; it is not stored on
            // the operation at this point.
            var overridables = operation.Overrides ?? new OverridablesEntity( operation );
            // An invalid overridables entity gets defaults written onto the loaded operation, and
            // the local variable is read again from it, so the values read below are the
            // defaults.
            if ( !overridables.IsValid || !( overridables.MotionConfig.MotionTypeObject is FanucMotionSetup ) )
            {
                LoadPaneDefaultValues();
                overridables = operation.Overrides;
            }
            var motion = overridables.MotionConfig;
            // Brand is set on the loaded config object itself; nothing is saved to the database
            // here.
            motion.Brand = RobotBrandType.Denso;
            var setup = motion.GetMotionTypeObject<FanucMotionSetup>();

            // Each stored value is clamped into the spinner's range before assignment, since
            // setting Value outside Minimum to Maximum throws; e.g. with a range of 0 to 100, a
            // stored 150 becomes Max(0,150)=150, then Min(100,150)=100.
            nudCNTJ.Value = Math.Min( nudCNTJ.Maximum, Math.Max( nudCNTJ.Minimum, setup.JointMotionData.CNTValue ) );
            nudACCJ.Value = Math.Min( nudACCJ.Maximum, Math.Max( nudACCJ.Minimum, setup.JointMotionData.ACCValue ) );
            nudMaxJointSpeed.Value = Math.Min( nudMaxJointSpeed.Maximum, Math.Max( nudMaxJointSpeed.Minimum, setup.JointMotionData.MaxJointSpeed ) );
            chkACCJ.Checked = setup.JointMotionData.UseAcceleration;

            // A code other than the three known ones leaves the joint radio buttons as they were.
            switch ( setup.JointMotionData.TerminationType )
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

            nudACCL.Value = Math.Min( nudACCL.Maximum, Math.Max( nudACCL.Minimum, setup.LinearMotionData.ACCValue ) );
            nudCNTL.Value = Math.Min( nudCNTL.Maximum, Math.Max( nudCNTL.Minimum, setup.LinearMotionData.CNTValue ) );
            chkACCL.Checked = setup.LinearMotionData.UseAcceleration;            
            chkPTHL.Checked = setup.LinearMotionData.UsePTPmotion;
            
            // Same mapping as the joint group, applied to the linear radio buttons.
            switch ( setup.LinearMotionData.TerminationType )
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

            // The joint-to-linear values are read from JointMotionData, not LinearMotionData.
            cbxJointToLinear.Checked = setup.JointMotionData.ConvertJointToLinear;
            nudJointToLinearSpeed.Value = Math.Min( nudJointToLinearSpeed.Maximum, Math.Max( nudJointToLinearSpeed.Minimum, setup.JointMotionData.JointToLinearSpeed ) );

            nudCNTC.Value = Math.Min( nudCNTC.Maximum, Math.Max( nudCNTC.Minimum, setup.CircularMotionData.CNTValue ) );
            nudACCC.Value = Math.Min( nudACCC.Maximum, Math.Max( nudACCC.Minimum, setup.CircularMotionData.ACCValue ) );
            chkACCC.Checked = setup.CircularMotionData.UseAcceleration;
            
            // Same mapping again for the circular radio buttons; unknown codes change nothing.
            switch ( setup.CircularMotionData.TerminationType )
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

            MarkLoaded();
        }

        /// <summary>
        /// Writes a brand-new override config with fixed defaults onto the first checked
        /// operation's in-memory Overrides, replacing any MotionConfig there. It neither saves to
        /// the database nor touches the controls, so LoadPaneData reads the defaults back
        /// afterwards. Defaults: joint Fine with max speed 50, linear and circular Continous, and
        /// CNT 0 and ACC 100 with acceleration off in all three.
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {

            var opIds = GetCheckedOperations();
            var operation = DbFacade.Current.Load<RmOperationEntity>( opIds[0] );
            var overridables = operation.Overrides ?? new OverridablesEntity( operation );
            var motion = new MotionSettings();
            motion.Brand = RobotBrandType.Denso;
            motion.IsOverride = true;
            var setup = new FanucMotionSetup();
            {
                setup.JointMotionData.CNTValue = 0;
                setup.JointMotionData.ACCValue = 100;
                setup.JointMotionData.MaxJointSpeed = 50;

                setup.JointMotionData.UseAcceleration = false;
                setup.JointMotionData.TerminationType = (uint)TerminationType.Fine;

                setup.JointMotionData.ConvertJointToLinear = false;
                setup.JointMotionData.JointToLinearSpeed = 0;

                setup.LinearMotionData.CNTValue = 0;
                setup.LinearMotionData.ACCValue = 100;
                setup.LinearMotionData.UseAcceleration = false;
                setup.LinearMotionData.UsePTPmotion = false;
                setup.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

                setup.CircularMotionData.CNTValue = 0;
                setup.CircularMotionData.ACCValue = 100;
                setup.CircularMotionData.UseAcceleration = false;
                setup.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
            }

            motion.MotionTypeObject = setup;
            overridables.MotionConfig = motion;
            // Assigning back matters when Overrides was null, since the new entity would otherwise
            // be dropped; LoadPaneData reads operation.Overrides right after this call.
            operation.Overrides = overridables;

        }

        /// <summary>
        /// Saves the same control values to every checked operation, one database save each, and
        /// always reports success.
        /// </summary>
        public override bool SavePaneData()
        {
            foreach ( var opID in GetCheckedOperations() )
            {
                Save2Operation( DbFacade.Current, opID );
            }

            return true;
        }

        /// <summary>
        /// Reads the user setting anew on each call by constructing RmSettings.
        /// </summary>
        protected override bool CanPaneLoadFromFile()
        {
            return new RmSettings().UserSettings.LoadMotionOverride;
        }
        #endregion

        #region Private

        /// <summary>
        /// Copies the controls into one operation's override config and saves only its Overrides
        /// entity.
        /// </summary>
        private void Save2Operation( DbFacade database, short opId )
        {
            var operation = database.Load<RmOperationEntity>( opId );
            var overridables = operation.Overrides ?? new OverridablesEntity( operation );

            var motion = overridables.MotionConfig;
            // A hidden pane turns the override off but leaves the stored setup values untouched.
            if ( !Params.IsVisible )
            {
                motion.IsOverride = false;
            }
            else
            {
                motion.IsOverride = true;
                motion.Brand = RobotBrandType.Denso;
                var setup = motion.GetMotionTypeObject<FanucMotionSetup>();
                // Decimal spinner values are cast to uint, which drops any fraction, e.g. 12.7
                // becomes 12.
                setup.JointMotionData.CNTValue = (uint)nudCNTJ.Value;
                setup.JointMotionData.ACCValue = (uint)nudACCJ.Value;
                setup.JointMotionData.MaxJointSpeed = (uint)nudMaxJointSpeed.Value;
                setup.JointMotionData.UseAcceleration = chkACCJ.Checked;
                // If none of the three joint buttons is checked, the previous TerminationType is
                // kept; the linear and circular groups below behave the same way.
                if ( rbtnNoTermJ.Checked )
                    setup.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
                else if ( rbtnFineJ.Checked )
                    setup.JointMotionData.TerminationType = (uint)TerminationType.Fine;
                else if ( rbtnCNTJ.Checked )
                    setup.JointMotionData.TerminationType = (uint)TerminationType.Continous;

                if ( rbtnNoTermL.Checked )
                    setup.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
                else if ( rbtnFineL.Checked )
                    setup.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
                else if ( rbtnCNTL.Checked )
                    setup.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

                setup.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
                // Assigned straight from the spinner, without the uint cast used for the other
                // numeric fields.
                setup.JointMotionData.JointToLinearSpeed = nudJointToLinearSpeed.Value;

                setup.LinearMotionData.CNTValue = (uint)nudCNTL.Value;
                setup.LinearMotionData.ACCValue = (uint)nudACCL.Value;
                setup.LinearMotionData.UseAcceleration = chkACCL.Checked;
                setup.LinearMotionData.UsePTPmotion = chkPTHL.Checked;

                if ( rbtnNoTermC.Checked )
                    setup.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
                else if ( rbtnFineC.Checked )
                    setup.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
                else if ( rbtnCNTC.Checked )
                    setup.CircularMotionData.TerminationType = (uint)TerminationType.Continous;

                setup.CircularMotionData.CNTValue = (uint)nudCNTC.Value;
                setup.CircularMotionData.ACCValue = (uint)nudACCC.Value;
                setup.CircularMotionData.UseAcceleration = chkACCC.Checked;
                // The edited setup object is assigned back to MotionTypeObject before the config
                // is stored on the operation.
                motion.MotionTypeObject = setup;
            }

            overridables.MotionConfig = motion;
            operation.Overrides = overridables;
            database.Save( operation.Overrides );
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Holds designer components; created by InitializeComponent and disposed in Dispose.
        /// </summary>
        private Container components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }       
        #endregion
    }
}
