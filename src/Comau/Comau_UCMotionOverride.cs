/*
 * Edits Comau motion overrides for the checked operations: joint, linear and circular settings
 * stored as a FanucMotionSetup inside each operation's Overrides.MotionConfig. The constructor
 * checks whether a single checked operation already has an active motion override, and if so it
 * may load that data at once and mark the pane dirty. LoadPaneData fills the controls from the
 * first checked operation, falling back to LoadPaneDefaultValues when no usable Fanuc-type config
 * exists. SavePaneData then writes the same control values to every checked operation through
 * Save2Operation, which only clears the override flag when the pane is not visible.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.Core.Database.Types;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.GUI;

namespace Raltevio.RobotBrands.Comau
{
	internal partial class Comau_UCMotionOverride : Comau_UCMotion, IMotionOverride
	{
		public Comau_UCMotionOverride(AddIn addIn)
		   : base(addIn)
		{
			InitializeComponent();

			NodeType flags = NodeType.MotionOverride | NodeType.AllOperations | NodeType.Generic | NodeType.Editable | NodeType.HasApply;

			var checkedOperations = GetCheckedOperations();

			// Indexing [0] requires at least one checked operation; only the first one is
			// inspected here.
			var operation =DbFacade.Current.Load<RmOperationEntity>(checkedOperations[0]);

			bool databaseHasOverride = false;
			// LocalOperations is added only when exactly one operation is checked and its stored
			// motion config is flagged as an override; each link of the chain is null-checked
			// first.
			if (checkedOperations.Count == 1 && operation.Overrides != null && operation.Overrides.MotionConfig != null && operation.Overrides.MotionConfig.IsOverride)
			{
				flags |= NodeType.LocalOperations;
				databaseHasOverride = true;
			}
			Params = new NodeInfo(addIn.TagName, Properties.Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), flags);

			// The pane is filled from the database up front only when both conditions hold;
			// otherwise loading waits for LoadPaneData to be called later.
			if (IsLocalMany && databaseHasOverride)
			{
				LoadPaneData();

				base.IsDirty = true;
			}
		}

		protected override void ActivatePaneContent()
		{
			// Path.GetFileNameWithoutExtension returns null for a null path, so the ?? fallback
			// keeps ToUpperInvariant below from failing when no robot or spindle file is set.
			string robotName = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
			string toolingName = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;

			StatusBarService.ClearStatusbar();
			// The second argument picks the status bar slot: 0 for the robot name, 1 for the
			// tooling name.
			StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotName.ToUpperInvariant(), 0);
			StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + toolingName.ToUpperInvariant(), 1);
		}

		public override string GetLabel()
		{
			return Properties.Resources.OverrideMotionTab;
		}

		protected override void LoadPaneData()
		{
			// MarkLoaded at the end sets this state, so once the controls are filled, later calls
			// leave any edits in them untouched.
			if (IsLoaded)
			{
				return;
			}

			List<Int16> checkedOperations = GetCheckedOperations();

			var operation = DbFacade.Current.Load<RmOperationEntity>(checkedOperations[0]);

			var overrideEntity = operation.Overrides ?? new OverridablesEntity(operation);

			// Defaults replace the operation's Overrides in memory, and overrideEntity is read
			// again, so the values read below are the new defaults.
			if (!overrideEntity.IsValid || !(overrideEntity.MotionConfig.MotionTypeObject is FanucMotionSetup))//Defaults
			{
				LoadPaneDefaultValues();
				overrideEntity = operation.Overrides;
			}
			var motionObject = overrideEntity.MotionConfig;
			// The brand is forced to Comau on the loaded config in memory, whatever was stored.
			motionObject.Brand = RobotBrandType.Comau;
			var motionTypeObject = motionObject.GetMotionTypeObject<FanucMotionSetup>();

			// Each value is clamped into the control's range because NumericUpDown.Value throws
			// when set outside Minimum..Maximum; for example, a stored 150 with Maximum 100 gives
			// Math.Max(Min, 150) = 150, then Math.Min(100, 150) = 100.
			nudCNTJ.Value = Math.Min(nudCNTJ.Maximum, Math.Max(nudCNTJ.Minimum, motionTypeObject.JointMotionData.CNTValue));
			nudACCJ.Value = Math.Min(nudACCJ.Maximum, Math.Max(nudACCJ.Minimum, motionTypeObject.JointMotionData.ACCValue));
			nudMaxJointSpeed.Value = Math.Min(nudMaxJointSpeed.Maximum, Math.Max(nudMaxJointSpeed.Minimum, motionTypeObject.JointMotionData.MaxJointSpeed));

			chkACCJ.Checked = motionTypeObject.JointMotionData.UseAcceleration;

			// There is no default case, so a stored termination value matching none of the three
			// leaves the joint radio buttons as they were.
			switch (motionTypeObject.JointMotionData.TerminationType)
			{
				case (uint)TerminationType.NoTermination: rbtnNoTermJ.Checked = true;
					break;
				case (uint)TerminationType.Fine: rbtnFineJ.Checked = true;
					break;
				case (uint)TerminationType.Continous: rbtnCNTJ.Checked = true;
					break;
			}

			nudACCL.Value = Math.Min(nudACCL.Maximum, Math.Max(nudACCL.Minimum, motionTypeObject.LinearMotionData.ACCValue));
			nudCNTL.Value = Math.Min(nudCNTL.Maximum, Math.Max(nudCNTL.Minimum, motionTypeObject.LinearMotionData.CNTValue));
			chkACCL.Checked = motionTypeObject.LinearMotionData.UseAcceleration;
			chkPTHL.Checked = motionTypeObject.LinearMotionData.UsePTPmotion;

			switch (motionTypeObject.LinearMotionData.TerminationType)
			{
				case (uint)TerminationType.NoTermination: rbtnNoTermL.Checked = true;
					break;
				case (uint)TerminationType.Fine: rbtnFineL.Checked = true;
					break;
				case (uint)TerminationType.Continous: rbtnCNTL.Checked = true;
					break;
			}

			cbxJointToLinear.Checked = motionTypeObject.JointMotionData.ConvertJointToLinear;
			nudJointToLinearSpeed.Value = Math.Min(nudJointToLinearSpeed.Maximum, Math.Max(nudJointToLinearSpeed.Minimum, motionTypeObject.JointMotionData.JointToLinearSpeed));

			nudCNTC.Value = Math.Min(nudCNTC.Maximum, Math.Max(nudCNTC.Minimum, motionTypeObject.CircularMotionData.CNTValue));
			nudACCC.Value = Math.Min(nudACCC.Maximum, Math.Max(nudACCC.Minimum, motionTypeObject.CircularMotionData.ACCValue));

			chkACCC.Checked = motionTypeObject.CircularMotionData.UseAcceleration;

			switch (motionTypeObject.CircularMotionData.TerminationType)
			{
				case (uint)TerminationType.NoTermination: rbtnNoTermC.Checked = true;
					break;
				case (uint)TerminationType.Fine: rbtnFineC.Checked = true;
					break;
				case (uint)TerminationType.Continous: rbtnCNTC.Checked = true;
					break;
			}

			MarkLoaded();
		}

		protected override void LoadPaneDefaultValues()
		{
			var checkedOperations = GetCheckedOperations();

			var operation = DbFacade.Current.Load<RmOperationEntity>(checkedOperations[0]);

			var overrideEntity = operation.Overrides ?? new OverridablesEntity(operation);

			// A new MotionSettings replaces any existing MotionConfig entirely, so earlier
			// override values on the first operation are discarded.
			var motionObject = new MotionSettings();

			motionObject.Brand = RobotBrandType.Comau;
			motionObject.IsOverride = true;

			var motionDetails = new FanucMotionSetup();

			// Defaults: CNT 0 and ACC 100 for all three motion kinds, acceleration off, joint
			// termination Fine, linear and circular termination Continous, max joint speed 50, and
			// joint-to-linear conversion off with speed 0.
			motionDetails.JointMotionData.CNTValue = 0;
			motionDetails.JointMotionData.ACCValue = 100;
			motionDetails.JointMotionData.MaxJointSpeed = 50;
			motionDetails.JointMotionData.UseAcceleration = false;
			motionDetails.JointMotionData.TerminationType = (uint)TerminationType.Fine;

			motionDetails.JointMotionData.ConvertJointToLinear = false;
			motionDetails.JointMotionData.JointToLinearSpeed = 0;

			motionDetails.LinearMotionData.CNTValue = 0;
			motionDetails.LinearMotionData.ACCValue = 100;
			motionDetails.LinearMotionData.UseAcceleration = false;
			motionDetails.LinearMotionData.UsePTPmotion = false;
			motionDetails.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

			motionDetails.CircularMotionData.CNTValue = 0;
			motionDetails.CircularMotionData.ACCValue = 100;
			motionDetails.CircularMotionData.UseAcceleration = false;
			motionDetails.CircularMotionData.TerminationType = (uint)TerminationType.Continous;

			motionObject.MotionTypeObject = motionDetails;
			overrideEntity.MotionConfig = motionObject;
			// Only the in-memory operation is changed here; nothing is written to the database
			// until a save runs.
			operation.Overrides = overrideEntity;
		}

		/// <summary>
		/// Calls the save on all checked operations.
		/// </summary>
		public override bool SavePaneData()
		{
			// Every checked operation receives the same control values, and the method reports
			// success whatever the individual saves do.
			foreach (var opId in GetCheckedOperations())
			{
				Save2Operation(DbFacade.Current, opId);
			}
			return true;
		}

		protected override bool CanPaneLoadFromFile()
		{
			// Whether this pane may load from a file depends on the user's LoadMotionOverride
			// setting.
			return new ApplicationOptions.Properties.RmSettings().UserSettings.LoadMotionOverride;
		}

		private void Save2Operation(DbFacade database, Int16 opId)
		{

			var operation = database.Load<RmOperationEntity>(opId);

			var overrideEntity = operation.Overrides ?? new OverridablesEntity(operation);

			var motionObject = overrideEntity.MotionConfig;

			// A hidden pane turns the override off but leaves the previously stored motion values
			// in place.
			if (!Params.IsVisible)
			{
				motionObject.IsOverride = false;
			}
			else
			{
				motionObject.IsOverride = true;
				motionObject.Brand = RobotBrandType.Comau;
				var motionDetails = motionObject.GetMotionTypeObject<FanucMotionSetup>();

				// The decimal-to-UInt32 casts drop any fraction, so a control showing 12.7 stores
				// 12.
				motionDetails.JointMotionData.CNTValue = (UInt32)nudCNTJ.Value;
				motionDetails.JointMotionData.ACCValue = (UInt32)nudACCJ.Value;
				motionDetails.JointMotionData.MaxJointSpeed = (UInt32)nudMaxJointSpeed.Value;

				motionDetails.JointMotionData.UseAcceleration = chkACCJ.Checked;

				// If none of the three radio buttons is checked, the stored joint termination type
				// is kept unchanged; the same holds for linear and circular below.
				if (rbtnNoTermJ.Checked)
				{
					motionDetails.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
				}
				else if (rbtnFineJ.Checked)
				{
					motionDetails.JointMotionData.TerminationType = (uint)TerminationType.Fine;
				}
				else if (rbtnCNTJ.Checked)
				{
					motionDetails.JointMotionData.TerminationType = (uint)TerminationType.Continous;
				}

				if (rbtnNoTermL.Checked)
				{
					motionDetails.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
				}
				else if (rbtnFineL.Checked)
				{
					motionDetails.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
				}
				else if (rbtnCNTL.Checked)
				{
					motionDetails.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
				}

				motionDetails.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
				// JointToLinearSpeed is assigned the control's decimal value directly, without the
				// integer cast used for the other fields.
				motionDetails.JointMotionData.JointToLinearSpeed = nudJointToLinearSpeed.Value;

				motionDetails.LinearMotionData.CNTValue = (UInt32)nudCNTL.Value;
				motionDetails.LinearMotionData.ACCValue = (UInt32)nudACCL.Value;
				motionDetails.LinearMotionData.UseAcceleration = chkACCL.Checked;
				motionDetails.LinearMotionData.UsePTPmotion = chkPTHL.Checked;

				if (rbtnNoTermC.Checked)
				{
					motionDetails.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
				}
				else if (rbtnFineC.Checked)
				{
					motionDetails.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
				}
				else if (rbtnCNTC.Checked)
				{
					motionDetails.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
				}

				motionDetails.CircularMotionData.CNTValue = (UInt32)nudCNTC.Value;
				motionDetails.CircularMotionData.ACCValue = (UInt32)nudACCC.Value;
				motionDetails.CircularMotionData.UseAcceleration = chkACCC.Checked;

				motionObject.MotionTypeObject = motionDetails;
			}

			overrideEntity.MotionConfig = motionObject;
			operation.Overrides = overrideEntity;
			// Only the Overrides entity is passed to Save, not the operation object itself.
			database.Save(operation.Overrides);
		}
	}
}
