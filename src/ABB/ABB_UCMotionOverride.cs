/*
 * Edits ABB-specific motion overrides (joint, linear and circular zones and speeds, plus zone
 * data) for the checked operations in a settings pane. The pane reads the first checked
 * operation's overrides into its controls, writing ABB defaults first when the stored overrides
 * are invalid or belong to another brand. Saving writes the same control values to every checked
 * operation, or only clears the override flag when the pane is hidden. The constructor adds the
 * Task node flag and can preload data and mark the pane dirty when a single checked operation
 * already carries an active override. Activating the pane shows the current robot and spindle file
 * names in the status bar.
 */
namespace Raltevio.RobotBrands.ABB
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Windows.Forms;
	using BusinessLayer;
	using Core.Base.Parameters.Internal;
	using Core.BusinessObjects;
	using Core.Database.Types;
	using Properties;
	using SettingsUI.StatusBar;


	internal class ABB_UCMotionOverride : ABB_UCMotion, IMotionOverride
	{
		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.Container components;


		public ABB_UCMotionOverride(AddIn addIn) : base(addIn)
		{
			InitializeComponent();

			// Base flags are always set; Task is added below only for a single checked operation
			// whose motion override is already active.
			NodeType nodeType = NodeType.File;
			nodeType |= NodeType.Robot;
			nodeType |= NodeType.Spindle;
			nodeType |= NodeType.Operation;
			nodeType |= NodeType.Program;

			// Expects at least one checked operation, because ids[0] is read before the count is
			// checked.
			List<short> ids = GetCheckedOperations();
			RmOperationEntity op0 = DbFacade.Current.Load<RmOperationEntity>(ids[0]);
			bool hasActiveOverride = false;
			// The null checks short-circuit left to right, so MotionConfig is read only when
			// Overrides exists.
			if (ids.Count == 1 && op0.Overrides != null && op0.Overrides.MotionConfig != null && op0.Overrides.MotionConfig.IsOverride)
			{
				nodeType |= NodeType.Task;
				hasActiveOverride = true;
			}

			//Set path info
			Params = new NodeInfo(addIn.TagName, Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), nodeType);

			if (IsLocalMany && hasActiveOverride)
			{
				//Tricky - but allows the save of data into the database
				LoadPaneData();
				IsDirty = true;
			}
		}


		protected override void ActivatePaneContent()
		{
			// Set the selected operation path into the status bar
			string robot = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
			string spindle = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;

			// Clearing first stops messages from a previously active pane from staying in slots 0
			// and 1.
			StatusBarService.ClearStatusbar();
			StatusBarService.SetMessage(GUI.RmResouces.RalteVioGenericRobot + " " + robot.ToUpperInvariant(),
										0);
			StatusBarService.SetMessage(GUI.RmResouces.RalteVioGenericTooling + " " + spindle.ToUpperInvariant(),
										1);
		}


		public override string GetLabel()
		{
			return Resources.OverrideMotionTab;
		}


		protected override void LoadPaneData()
		{
			// MarkLoaded at the end sets this flag, so later activations keep the user's unsaved
			// edits instead of reloading them.
			if (IsLoaded)
			{
				return;
			}

			List<short> operationList = GetCheckedOperations();
			RmOperationEntity op0 = DbFacade.Current.Load<RmOperationEntity>(operationList[0]);
			// A new OverridablesEntity built here is not attached to op0 unless the defaults path
			// replaces it.
			OverridablesEntity or0 = op0.Overrides ?? new OverridablesEntity(op0);

			// Defaults are used when the overrides are invalid or hold another brand's motion
			// object; MotionConfig is only read when IsValid is true.
			if (!or0.IsValid || !(or0.MotionConfig.MotionTypeObject is ABBMotionSetup))
			{
				// Defaults are written into op0.Overrides, which is read again so that they are
				// what gets shown next.
				LoadPaneDefaultValues();
				or0 = op0.Overrides;
			}

			MotionSettings motionSettings = or0.MotionConfig;
			motionSettings.Brand = RobotBrandType.ABB;
			var abbMotion = motionSettings.GetMotionTypeObject<ABBMotionSetup>();

			cbxPTPtoLIN.Checked = abbMotion.JointMotionData.ConvertJointToLinear;
			// Each combo's item order must match its enum's numeric values, because saving parses
			// SelectedIndex back into the enum.
			cbbZoneJ.SelectedIndex = (int)abbMotion.JointMotionData.ZoneType;
			cbbSpeedJ.SelectedIndex = (int)abbMotion.JointMotionData.SpeedType;
			// Clamping avoids the exception NumericUpDown throws for an out-of-range Value; with a
			// stored speed of 5000 and a Maximum of 2000, 2000 is shown.
			nudSpeedJ2.Value = Math.Min(nudSpeedJ2.Maximum, Math.Max(nudSpeedJ2.Minimum, abbMotion.JointMotionData.Speed));

			cbbZoneL.SelectedIndex = (int)abbMotion.LinearMotionData.ZoneType;
			cbbZoneC.SelectedIndex = (int)abbMotion.CircularMotionData.ZoneType;

			cbbSpeedL.SelectedIndex = (int)abbMotion.LinearCircularMotionData.SpeedType;

			// Index 1 means true and 0 means false; saving maps any nonzero index back to true.
			cbbSingArea.SelectedIndex = abbMotion.MotionData.SingularityAvoidance ? 1 : 0;
			cbbConfl.SelectedIndex = abbMotion.MotionData.MonitorConfig ? 1 : 0;

			nudZna.Value = Math.Min(nudZna.Maximum, Math.Max(nudZna.Minimum, abbMotion.MotionData.ZoneSize));
			nudZnb.Value = Math.Min(nudZnb.Maximum, Math.Max(nudZnb.Minimum, abbMotion.MotionData.TCPreorientation));
			nudZnc.Value = Math.Min(nudZnc.Maximum, Math.Max(nudZnc.Minimum, abbMotion.MotionData.ZoneSizeExternal));
			nudZnd.Value = Math.Min(nudZnd.Maximum, Math.Max(nudZnd.Minimum, abbMotion.MotionData.ZoneReorientation));
			nudZne.Value = Math.Min(nudZne.Maximum, Math.Max(nudZne.Minimum, abbMotion.MotionData.ZoneLinearExternal));
			nudZnf.Value = Math.Min(nudZnf.Maximum, Math.Max(nudZnf.Minimum, abbMotion.MotionData.ZoneRotaryExternal));
			tbxZnName.Text = abbMotion.MotionData.ZoneName;

			MarkLoaded();
		}

		/// <summary>
		/// Replaces the first checked operation's MotionConfig with a fresh ABB setup marked as an
		/// override; nothing is written to the database here.
		/// </summary>
		protected override void LoadPaneDefaultValues()
		{
			List<short> operationList = GetCheckedOperations();
			RmOperationEntity op0 = DbFacade.Current.Load<RmOperationEntity>(operationList[0]);
			OverridablesEntity or0 = op0.Overrides ?? new OverridablesEntity(op0);

			MotionSettings motionSettings = new MotionSettings();
			motionSettings.Brand = RobotBrandType.ABB;
			motionSettings.IsOverride = true;

			ABBMotionSetup detail = new ABBMotionSetup();

			detail.JointMotionData.ConvertJointToLinear = false;
			detail.JointMotionData.ZoneType = ZoneType.FINE;
			detail.JointMotionData.SpeedType = SpeedType.CUSTOM;
			detail.JointMotionData.Speed = 1000;

			detail.LinearMotionData.ZoneType = ZoneType.FINE;

			detail.CircularMotionData.ZoneType = ZoneType.FINE;

			detail.LinearCircularMotionData.SpeedType = LCSpeedType.CUSTOM;

			detail.MotionData.SingularityAvoidance = true;
			detail.MotionData.MonitorConfig = true;
			detail.MotionData.ZoneSize = 0.5m;
			detail.MotionData.TCPreorientation = 1;
			detail.MotionData.ZoneSizeExternal = 1;
			detail.MotionData.ZoneReorientation = 0.05m;
			detail.MotionData.ZoneLinearExternal = 0.5m;
			detail.MotionData.ZoneRotaryExternal = 0.05m;
			// "czone" is also the name used on save when the box is left empty or blank.
			detail.MotionData.ZoneName = "czone";

			motionSettings.MotionTypeObject = detail;

			or0.MotionConfig = motionSettings;
			op0.Overrides = or0;
		}


		public override bool SavePaneData()
		{
			// Every checked operation receives the same control values, and the method reports
			// success unconditionally.
			foreach (short id in GetCheckedOperations())
			{
				Save2Operation(DbFacade.Current, id);
			}

			return true;
		}

		
		protected override bool CanPaneLoadFromFile()
		{
			// A new settings object is created on each call, so the current user setting is read
			// every time.
			return new Raltevio.ApplicationOptions.Properties.RmSettings().UserSettings.LoadMotionOverride;
		}

		private void Save2Operation(DbFacade database, short opId)
		{
			RmOperationEntity op = database.Load<RmOperationEntity>(opId);
			OverridablesEntity overrides = op.Overrides ?? new OverridablesEntity(op);
			MotionSettings motionSettings = overrides.MotionConfig;

			// A hidden pane only turns the override off; the previously stored ABB details are
			// left unchanged.
			if (!Params.IsVisible)
			{
				motionSettings.IsOverride = false;
			}
			else
			{
				motionSettings.IsOverride = true;
				motionSettings.Brand = RobotBrandType.ABB;

				ABBMotionSetup motionDetails = motionSettings.GetMotionTypeObject<ABBMotionSetup>();

				motionDetails.JointMotionData.ConvertJointToLinear = cbxPTPtoLIN.Checked;
				// The index is turned into a numeric string and parsed, so index 2 yields the
				// ZoneType whose value is 2.
				motionDetails.JointMotionData.ZoneType = (ZoneType)Enum.Parse(typeof(ZoneType), cbbZoneJ.SelectedIndex.ToString(), true);
				motionDetails.JointMotionData.SpeedType = (SpeedType)Enum.Parse(typeof(SpeedType), cbbSpeedJ.SelectedIndex.ToString(), true);
				// The cast truncates any fractional part, so 1000.7 would be stored as 1000.
				motionDetails.JointMotionData.Speed = (uint)nudSpeedJ2.Value;

				motionDetails.LinearMotionData.ZoneType = (ZoneType)Enum.Parse(typeof(ZoneType), cbbZoneL.SelectedIndex.ToString(), true);

				motionDetails.CircularMotionData.ZoneType = (ZoneType)Enum.Parse(typeof(ZoneType), cbbZoneC.SelectedIndex.ToString(), true);

				motionDetails.LinearCircularMotionData.SpeedType = (LCSpeedType)Enum.Parse(typeof(LCSpeedType), cbbSpeedL.SelectedIndex.ToString(), true);

				motionDetails.MotionData.SingularityAvoidance = cbbSingArea.SelectedIndex != 0;
				motionDetails.MotionData.MonitorConfig = cbbConfl.SelectedIndex != 0;
				motionDetails.MotionData.ZoneSize = nudZna.Value;
				motionDetails.MotionData.TCPreorientation = nudZnb.Value;
				motionDetails.MotionData.ZoneSizeExternal = nudZnc.Value;
				motionDetails.MotionData.ZoneReorientation = nudZnd.Value;
				motionDetails.MotionData.ZoneLinearExternal = nudZne.Value;
				motionDetails.MotionData.ZoneRotaryExternal = nudZnf.Value;
				// A blank or whitespace-only name falls back to "czone".
				motionDetails.MotionData.ZoneName = string.IsNullOrWhiteSpace(tbxZnName.Text) ? "czone" : tbxZnName.Text.Trim();

				motionSettings.MotionTypeObject = motionDetails;
			}

			overrides.MotionConfig = motionSettings;
			op.Overrides = overrides;

			// Only the overrides entity is saved, not the operation itself.
			database.Save(op.Overrides);
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion Component Designer generated code
	}
}
