/*
 * Provides a Motoman motion-override pane that edits joint, linear and circular position-level and
 * speed settings on the checked operations. The constructor builds the node info, adding the
 * local-overrides flag only when exactly one operation is checked and its motion config is already
 * an override. LoadPaneData fills the controls from the first checked operation, and first writes
 * defaults through LoadPaneDefaultValues when its overrides are invalid or not a Motoman setup.
 * SavePaneData writes the controls back to each checked operation and saves that operation's
 * overrides.
 */
using System;
using System.Windows.Forms;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using System.IO;
using Raltevio.RobotBrands.Properties;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.ApplicationOptions.Properties;
using Raltevio.GUI;

namespace Raltevio.RobotBrands.Motoman
{
    internal class Motoman_UCMotionOverride : Motoman_UCMotion, IMotionOverride
    {
        private System.ComponentModel.Container components = null;

        public Motoman_UCMotionOverride(AddIn addIn) : base(addIn)
        {
	        InitializeComponent();

	        var nodeType = NodeType.Operation 
		        | NodeType.Spindle
		        | NodeType.PreactionLocal 
		        | NodeType.ActionLocal
		        | NodeType.PostactionLocal;

	        var opIds = GetCheckedOperations();

	        // Indexes the first checked operation without checking Count, so at least one
	        // operation must be checked when the pane is built.
	        var refop = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
	        bool hasActiveOverride = false;
	        // The local-overrides flag is added only for a single selection whose stored motion
	        // config already has IsOverride set.
	        if (opIds.Count == 1 && refop.Overrides != null && refop.Overrides.MotionConfig != null &&
		        refop.Overrides.MotionConfig.IsOverride)
	        {
		        nodeType = nodeType | NodeType.OverridesLocal;
		        hasActiveOverride = true;
	        }

	        Params = new NodeInfo(addIn.TagName, Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), nodeType);

	        // hasActiveOverride can only be true with one checked operation, so this eager load
	        // and dirty mark happen only when IsLocalMany also holds for that case.
	        if (IsLocalMany && hasActiveOverride)
	        {
		        LoadPaneData();
		        IsDirty = true;
	        }
        }

        protected override void ActivatePaneContent()
        {
	        // GetFileNameWithoutExtension returns null for a null file name, so the fallback keeps
	        // ToUpperInvariant below from running on null.
	        var robotName = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ??
		        string.Empty;
	        var spindleName = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ??
		        string.Empty;

	        StatusBarService.ClearStatusbar();
	        // Robot name goes to status slot 0 and tooling name to slot 1, after the bar is
	        // cleared.
	        StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotName.ToUpperInvariant(), 0);
	        StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + spindleName.ToUpperInvariant(), 1);
        }


        public override string GetLabel()
        {
	        return Resources.OverrideMotionTab;
        }

        protected override void LoadPaneData()
        {
			// Paired with MarkLoaded at the end, so controls are filled once and later calls keep
			// the user's edits.
			if (IsLoaded) return;
		    var opIds = GetCheckedOperations();
		    var firstOp = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
		    var ov = firstOp.Overrides ?? new OverridablesEntity(firstOp);
	

			// When the overrides are not valid, defaults are written onto the first operation
			// first and ov is read again from it, so the values below come from ov.MotionConfig
			// and the same path fills the controls in both cases.
			if (!ov.IsValid || !(ov.MotionConfig.MotionTypeObject is MotomanMotionSetup))
			{
				LoadPaneDefaultValues();
				// Re-reads the overrides that LoadPaneDefaultValues assigned onto the operation,
				// so the code below runs the same way for stored and default values.
				ov = firstOp.Overrides;

			}
			
			var mot = ov.MotionConfig;
			mot.Brand = RobotBrandType.Motoman;
			var objmot = mot.GetMotionTypeObject<MotomanMotionSetup>();
			// NumericUpDown rejects values outside Minimum..Maximum, so each stored value is
			// clamped first; for example 150 with a Maximum of 100 shows as 100.
			nudPLJ.Value = Math.Min(nudPLJ.Maximum, Math.Max(nudPLJ.Minimum, objmot.JointMotionData.PositionLevelValue));
			nudJSpeed.Value = Math.Min(nudJSpeed.Maximum, Math.Max(nudJSpeed.Minimum, objmot.JointMotionData.MaxSpeed));
			if (objmot.JointMotionData.UsePositionLevel)
				rbtnPLJ.Checked = true;
			else
				rbtnNoPLJ.Checked = true;

			cbxJointToLinear.Checked = objmot.JointMotionData.ConvertJointToLinear;
			nudJointToLinear.Value = Math.Min(nudJointToLinear.Maximum,
				Math.Max(nudJointToLinear.Minimum, objmot.JointMotionData.JointToLinearSpeed));

			nudPLL.Value = Math.Min(nudPLL.Maximum, Math.Max(nudPLL.Minimum, objmot.LinearMotionData.PositionLevelValue));
			if (objmot.LinearMotionData.UsePositionLevel)
				rbtnPLL.Checked = true;
			else
				rbtnNoPLL.Checked = true;

			nudPLC.Value = Math.Min(nudPLC.Maximum, Math.Max(nudPLC.Minimum, objmot.CircularMotionData.PositionLevelValue));
			if (objmot.CircularMotionData.UsePositionLevel)
				rbtnPLC.Checked = true;
			else
				rbtnNoPLC.Checked = true;

			MarkLoaded();
        }


		protected override void LoadPaneDefaultValues()
        {
            var opIds = GetCheckedOperations();
            var firstOp = DbFacade.Current.Load<RmOperationEntity>(opIds[0]);
            var ov = firstOp.Overrides ?? new OverridablesEntity(firstOp);
            // A new MotionSettings replaces any existing motion config rather than patching it.
            var mot = new MotionSettings();

			mot.Brand = RobotBrandType.Motoman;
			mot.IsOverride = true;
			var objmot = new MotomanMotionSetup();
			
			// Defaults: joint max speed 50, every position level 0, and position levels and
			// joint-to-linear conversion switched off.
			objmot.JointMotionData.PositionLevelValue = 0;
			objmot.JointMotionData.MaxSpeed = 50;
			objmot.JointMotionData.UsePositionLevel = false;
			objmot.JointMotionData.ConvertJointToLinear = false;
			objmot.JointMotionData.JointToLinearSpeed = 0;

			objmot.LinearMotionData.PositionLevelValue = 0.0m;
			objmot.LinearMotionData.UsePositionLevel = false;
			objmot.CircularMotionData.PositionLevelValue = 0.0m;
			objmot.CircularMotionData.UsePositionLevel = false;
			mot.MotionTypeObject = objmot;
			ov.MotionConfig = mot;

			// Only the in-memory entity is updated; nothing is written to the database in this
			// method.
			firstOp.Overrides = ov;
        }


		public override bool SavePaneData()
        {
            //store per-operation data (different for multiple selections)
            foreach (var opId in GetCheckedOperations())
            {
                // Each operation is loaded and saved on its own, and the method returns true
                // whatever happens inside the loop.
                Save2Operation(DbFacade.Current, opId);
            }
            return true;

        }

		protected override bool CanPaneLoadFromFile()
        {
	        return new RmSettings().UserSettings.LoadMotionOverride;
        }

        private void Save2Operation(DbFacade database, short opId)
        {
            // Each operation gets its own overrides from the same control values, so a
            // multi-selection ends up with identical settings.
            var op = database.Load<RmOperationEntity>(opId);
            var ov = op.Overrides ?? new OverridablesEntity(op);
            var mot = ov.MotionConfig;
            //check enabled for each individual override
            if (!Params.IsVisible) {
                    mot.IsOverride = false;
            }
            else {
				mot.IsOverride = true;
                mot.Brand = RobotBrandType.Motoman;
                var objmot = mot.GetMotionTypeObject<MotomanMotionSetup>();
				// If neither radio button of a pair is checked, UsePositionLevel keeps its stored
				// value.
				if (rbtnNoPLJ.Checked)
					objmot.JointMotionData.UsePositionLevel = false;
				if (rbtnPLJ.Checked)
					objmot.JointMotionData.UsePositionLevel = true;
				objmot.JointMotionData.PositionLevelValue = nudPLJ.Value;
				// The decimal-to-uint cast drops the fraction, so 42.7 is saved as 42.
				objmot.JointMotionData.MaxSpeed = (uint)nudJSpeed.Value;
				objmot.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
				objmot.JointMotionData.JointToLinearSpeed = nudJointToLinear.Value;

				if (rbtnNoPLL.Checked)
					objmot.LinearMotionData.UsePositionLevel = false;
				if (rbtnPLL.Checked)
					objmot.LinearMotionData.UsePositionLevel = true;
				objmot.LinearMotionData.PositionLevelValue = nudPLL.Value;
				if (rbtnNoPLC.Checked)
					objmot.CircularMotionData.UsePositionLevel = false;
				if (rbtnPLC.Checked)
					objmot.CircularMotionData.UsePositionLevel = true;
				objmot.CircularMotionData.PositionLevelValue = nudPLC.Value;

				mot.MotionTypeObject = objmot;
			}
			ov.MotionConfig = mot;
			op.Overrides = ov;
			// Persists the overrides entity of this operation, including the case where it was
			// newly created above.
			database.Save(op.Overrides);
        }
      
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
