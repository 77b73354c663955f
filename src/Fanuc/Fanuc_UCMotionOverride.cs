/*
 * Edits per-operation Fanuc motion overrides for joint, linear and circular moves in a settings
 * pane and stores them in each operation's overrides. The constructor builds the pane's node info
 * and adds the Override node type when exactly one operation is checked and it already has an
 * active motion override. LoadPaneData fills the controls from the first checked operation, first
 * swapping in defaults from LoadPaneDefaultValues when the stored overrides are invalid or not
 * Fanuc-specific. SavePaneData writes the control values into every checked operation through
 * Save2Operation, or switches the override off when the pane is hidden.
 */
using System.Collections.Generic;
using Raltevio.Core.Database.Types;
using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.Internal;
using Raltevio.RobotBrands.Properties;
using System;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using System.ComponentModel;
using Raltevio.ApplicationOptions.Properties;
using Raltevio.Database;

namespace Raltevio.RobotBrands.Fanuc
{

	internal class Fanuc_UCMotionOverride : Fanuc_UCMotion, IMotionOverride
	{
		/// <summary>
		/// Created by InitializeComponent and disposed in Dispose.
		/// </summary>
		private Container components;


		public Fanuc_UCMotionOverride(AddIn addIn) : base(addIn)
		{
			this.InitializeComponent();

			NodeType NType = NodeType.Robot | NodeType.Operation | NodeType.Part | NodeType.SmartComponent | NodeType.ProgramDefinitionList;
			// The first ID is read before the count is tested, so at least one operation must be
			// checked here.
			List<short> opIDs = this.GetCheckedOperations();
			RmOperationEntity op = DbFacade.Current.Load<RmOperationEntity>(opIDs[0]);
			bool hasActiveOverride = false;
			// Each link in the chain is null-checked before IsOverride is read, so a missing
			// override set or motion config leaves the node without the Override flag.
			if (opIDs.Count == 1 && op.Overrides != null && op.Overrides.MotionConfig != null && op.Overrides.MotionConfig.IsOverride)
			{
				NType |= NodeType.Override;
				hasActiveOverride = true;
			}
			// Built after NType is final, so the node carries the Override flag when it was added
			// above.
			this.Params = new NodeInfo(addIn.TagName, Resources.OverrideMotionTab, this, addIn.GetID(), addIn.GetParentID(), NType);
			// If multiselected operations and this has at least an existing override.
			if (this.IsLocalMany && hasActiveOverride)
			{
				// The pane is flagged dirty right after loading, so it counts as changed even if
				// the user edits nothing.
				this.LoadPaneData();
				this.IsDirty = true;
			}
		}

		protected override void ActivatePaneContent()
		{
			// GetFileNameWithoutExtension returns null only for null input, and the fallback keeps
			// ToUpperInvariant from failing.
			string robotFilename = System.IO.Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
			string spindleFilename = System.IO.Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;
			Raltevio.SettingsUI.StatusBar.StatusBarService.ClearStatusbar();
			// Slot 0 shows the robot file name and slot 1 the tooling file name.
			Raltevio.SettingsUI.StatusBar.StatusBarService.SetMessage(Raltevio.GUI.RmResouces.RalteVioGenericRobot + " " + robotFilename.ToUpperInvariant(), 0);
			Raltevio.SettingsUI.StatusBar.StatusBarService.SetMessage(Raltevio.GUI.RmResouces.RalteVioGenericTooling + " " + spindleFilename.ToUpperInvariant(), 1);
		}

		public override string GetLabel()
		{
			return Resources.OverrideMotionTab;
		}

		protected override void LoadPaneData()
		{
			// Once loaded, later calls return at once, so values the user has already edited are
			// not overwritten.
			if (this.IsLoaded)
			{
				return;
			}
			List<short> ids = this.GetCheckedOperations();
			RmOperationEntity operation = DbFacade.Current.Load<RmOperationEntity>(ids[0]);
			// A missing override set is created here in memory only; it is not attached to the
			// operation on this path.
			OverridablesEntity overrides = operation.Overrides ?? new OverridablesEntity(operation);
			// An invalid override set is replaced by defaults before reading, and the MotionConfig
			// read below comes from the overrides LoadPaneDefaultValues assigns to the operation.
			if (!overrides.IsValid || !(overrides.MotionConfig.MotionTypeObject is FanucMotionSetup))
			{
				this.LoadPaneDefaultValues();
				overrides = operation.Overrides;
			}
			MotionSettings motion = overrides.MotionConfig;
			motion.Brand = RobotBrandType.Fanuc;
			FanucMotionSetup ft = motion.GetMotionTypeObject<FanucMotionSetup>();

			// NumericUpDown.Value throws outside its range, so stored values are clamped first:
			// with a maximum of 100, a stored 150 becomes Max(min, 150) = 150, then Min(100, 150)
			// = 100.
			nudCNTJ.Value = Math.Min(nudCNTJ.Maximum, Math.Max(nudCNTJ.Minimum, ft.JointMotionData.CNTValue));
			nudACCJ.Value = Math.Min(nudACCJ.Maximum, Math.Max(nudACCJ.Minimum, ft.JointMotionData.ACCValue));
			nudMaxJointSpeed.Value = Math.Min(nudMaxJointSpeed.Maximum, Math.Max(nudMaxJointSpeed.Minimum, ft.JointMotionData.MaxJointSpeed));
			chkACCJ.Checked = ft.JointMotionData.UseAcceleration;
			// A value matching none of the three cases leaves the radio buttons as they were.
			switch (ft.JointMotionData.TerminationType)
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

			nudACCL.Value = Math.Min(nudACCL.Maximum, Math.Max(nudACCL.Minimum, ft.LinearMotionData.ACCValue));
			nudCNTL.Value = Math.Min(nudCNTL.Maximum, Math.Max(nudCNTL.Minimum, ft.LinearMotionData.CNTValue));
			chkACCL.Checked = ft.LinearMotionData.UseAcceleration;
			chkPTHL.Checked = ft.LinearMotionData.UsePTPmotion;
			switch (ft.LinearMotionData.TerminationType)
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

			// The joint-to-linear conversion settings belong to the joint motion data, not the
			// linear data.
			cbxJointToLinear.Checked = ft.JointMotionData.ConvertJointToLinear;
			nudJointToLinearSpeed.Value = Math.Min(nudJointToLinearSpeed.Maximum, Math.Max(nudJointToLinearSpeed.Minimum, ft.JointMotionData.JointToLinearSpeed));

			nudCNTC.Value = Math.Min(nudCNTC.Maximum, Math.Max(nudCNTC.Minimum, ft.CircularMotionData.CNTValue));
			nudACCC.Value = Math.Min(nudACCC.Maximum, Math.Max(nudACCC.Minimum, ft.CircularMotionData.ACCValue));
			chkACCC.Checked = ft.CircularMotionData.UseAcceleration;
			switch (ft.CircularMotionData.TerminationType)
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
			// Sets the flag the early return above checks.
			this.MarkLoaded();
		}

		/// <summary>
		/// Replaces the first checked operation's MotionConfig with a new Fanuc override and
		/// attaches the overrides to that operation in memory; nothing is saved here. Defaults: CNT
		/// 0, ACC 100, acceleration off, joint speed 50, joint termination Fine, linear and
		/// circular termination Continous.
		/// </summary>
		protected override void LoadPaneDefaultValues()
		{
			List<short> operations = this.GetCheckedOperations();
			RmOperationEntity operation = DbFacade.Current.Load<RmOperationEntity>(operations[0]);
			OverridablesEntity overrides = operation.Overrides ?? new OverridablesEntity(operation);
			MotionSettings motion = new MotionSettings();
			motion.Brand = RobotBrandType.Fanuc;
			// Marked as an override from the start, so the pane data counts as an active override.
			motion.IsOverride = true;
			FanucMotionSetup ft = new FanucMotionSetup();
			ft.JointMotionData.CNTValue = 0;
			ft.JointMotionData.ACCValue = 100;
			ft.JointMotionData.MaxJointSpeed = 50;
			ft.JointMotionData.UseAcceleration = false;
			ft.JointMotionData.TerminationType = (uint)TerminationType.Fine;
			ft.JointMotionData.ConvertJointToLinear = false;
			ft.JointMotionData.JointToLinearSpeed = 0;
			ft.LinearMotionData.CNTValue = 0;
			ft.LinearMotionData.ACCValue = 100;
			ft.LinearMotionData.UseAcceleration = false;
			ft.LinearMotionData.UsePTPmotion = false;
			ft.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
			ft.CircularMotionData.CNTValue = 0;
			ft.CircularMotionData.ACCValue = 100;
			ft.CircularMotionData.UseAcceleration = false;
			ft.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
			motion.MotionTypeObject = ft;
			overrides.MotionConfig = motion;
			operation.Overrides = overrides;
		}

		public override bool SavePaneData()
		{
			// Each checked operation is loaded and saved separately with the same control values.
			foreach (short opId in this.GetCheckedOperations())
			{
				this.Save2Operation(DbFacade.Current, opId);
			}
			// Always reports success; the save steps return no result.
			return true;
		}

		protected override bool CanPaneLoadFromFile()
		{
			// A new RmSettings is built on each call, so the current user option is read every
			// time.
			return new RmSettings().UserSettings.LoadMotionOverride;
		}

		private void Save2Operation(DbFacade database, short opId)
		{
			var op = database.Load<RmOperationEntity>(opId);
			var overrides = op.Overrides ?? new OverridablesEntity(op);
			var motion = overrides.MotionConfig;
			// A hidden pane only clears IsOverride; the stored motion values stay in the record.
			if (!this.Params.IsVisible)
			{
				motion.IsOverride = false;
			}
			else
			{
				motion.IsOverride = true;
				motion.Brand = RobotBrandType.Fanuc;
				var ft = motion.GetMotionTypeObject<FanucMotionSetup>();
				// The explicit cast from decimal to uint truncates any fraction, so 12.7 is stored
				// as 12.
				ft.JointMotionData.CNTValue = (uint) this.nudCNTJ.Value;
				ft.JointMotionData.ACCValue = (uint) this.nudACCJ.Value;
				ft.JointMotionData.MaxJointSpeed = (uint) this.nudMaxJointSpeed.Value;
				ft.JointMotionData.UseAcceleration = this.chkACCJ.Checked;

				// If no radio button in a group is checked, that termination type keeps its
				// previous stored value.
				if (this.rbtnNoTermJ.Checked)
				{
					ft.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
				}
				else if (this.rbtnFineJ.Checked)
				{
					ft.JointMotionData.TerminationType = (uint)TerminationType.Fine;
				}
				else if (this.rbtnCNTJ.Checked)
				{
					ft.JointMotionData.TerminationType = (uint)TerminationType.Continous;
				}

				if (this.rbtnNoTermL.Checked)
				{
					ft.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
				}
				else if (this.rbtnFineL.Checked)
				{
					ft.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
				}
				else if (this.rbtnCNTL.Checked)
				{
					ft.LinearMotionData.TerminationType = (uint)TerminationType.Continous;
				}

				ft.JointMotionData.ConvertJointToLinear = this.cbxJointToLinear.Checked;
				// Assigned as the control's value with no cast, unlike the other numeric fields.
				ft.JointMotionData.JointToLinearSpeed = this.nudJointToLinearSpeed.Value;
				ft.LinearMotionData.CNTValue = (uint) this.nudCNTL.Value;
				ft.LinearMotionData.ACCValue = (uint) this.nudACCL.Value;
				ft.LinearMotionData.UseAcceleration = this.chkACCL.Checked;
				ft.LinearMotionData.UsePTPmotion = this.chkPTHL.Checked;
				if (this.rbtnNoTermC.Checked)
				{
					ft.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
				}
				else if (this.rbtnFineC.Checked)
				{
					ft.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
				}
				else if (this.rbtnCNTC.Checked)
				{
					ft.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
				}
				ft.CircularMotionData.CNTValue = (uint) this.nudCNTC.Value;
				ft.CircularMotionData.ACCValue = (uint) this.nudACCC.Value;
				ft.CircularMotionData.UseAcceleration = this.chkACCC.Checked;
				// Assigned back so that the motion settings hold this Fanuc setup object.
				motion.MotionTypeObject = ft;
			}
			overrides.MotionConfig = motion;
			op.Overrides = overrides;
			// Only the overrides entity is saved; the operation record is not.
			database.Save(op.Overrides);
		}

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on explicit disposal, and base disposal always runs
			// afterwards.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
