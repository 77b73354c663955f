/*
 * Edits the ABB motion settings held in the globals entity, using combo boxes, numeric fields and
 * a checkbox. LoadPaneData copies the stored ABBMotionSetup into the controls. If the stored
 * object is invalid or of another setup type, it first writes defaults into the entity through
 * LoadPaneDefaultValues. SavePaneData builds a new setup from the controls and saves it, and it
 * runs every time the pane is deactivated. Combo selections map to enum values by index, so the
 * item lists that LoadResources adds must follow enum order. Change handlers mark the pane dirty
 * only while IsLoaded is true, and the zone, speed and joint-to-linear handlers enable or disable
 * the fields that depend on them.
 */
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.GUI;
using Raltevio.RobotBrands.Properties;
using Raltevio.SharedResources;
using Raltevio.UI.Basic;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.SettingsUI.StatusBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IOPath = System.IO.Path;

// ReSharper disable due to much diversity of types and indentation
// ReSharper disable CoVariantArrayConversion
// ReSharper disable SpecifyACultureInStringConversionExplicitly
// ReSharper disable ConvertToLambdaExpressionWhenPossible
// ReSharper disable ArrangeThisQualifier

namespace Raltevio.RobotBrands.ABB
{
	/// <summary>
	/// Motion tab control using ABB robot.
	/// </summary>
	/// <remarks>
	/// MT001 - ABB Convert Joint to Linear.
	/// MT002 - ABB Joint Zone Type.
	/// MT003 - ABB Joint Speed Type.
	/// MT004 - ABB Linear Zone Type.
	/// MT005 - ABB Circular Zone Type.
	/// MT006 - ABB LC Speed Type.
	/// MT007 - ABB Singularity Area.
	/// MT008 - ABB Monitor Conf.
	/// MT009 - ABB Zone A.
	/// MT010 - ABB Zone B.
	/// MT011 - ABB Zone C.
	/// MT012 - ABB Zone D.
	/// MT013 - ABB Zone E.
	/// MT014 - ABB Zone F.
	/// MT015 - ABB Joint Speed 2.
	/// MT016 - ABB Zone Name.
	/// </remarks>
	internal class ABB_UCMotion : UCGeneric
	{
		#region Protected Designer Variables

		protected Raltevio.UI.Basic.GroupBox gbxLinCirSpeed;
		protected Raltevio.UI.Basic.GroupBox gbxMotionSetup;
		/// <summary>
		/// Zone name text; SavePaneData saves a blank value as "czone".
		/// </summary>
		protected Raltevio.UI.Basic.TextBox tbxZnName;
		/// <summary>
		/// Index 0 or 1, stored as SingularityAvoidance false or true.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbSingArea;
		/// <summary>
		/// Holds ZoneReorientation. The six zone fields map as follows: a is ZoneSize, b is
		/// TCPreorientation, c is ZoneSizeExternal, d is ZoneReorientation, e is ZoneLinearExternal
		/// and f is ZoneRotaryExternal.
		/// </summary>
		protected Raltevio.UI.Basic.NumericUpDown nudZnd;
		protected Raltevio.UI.Basic.NumericUpDown nudZna;
		protected Raltevio.UI.Basic.NumericUpDown nudZnb;
		protected Raltevio.UI.Basic.NumericUpDown nudZnc;
		/// <summary>
		/// Index 0 or 1, stored as MonitorConfig false or true.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbConfl;
		protected Raltevio.UI.Basic.NumericUpDown nudZne;
		protected Raltevio.UI.Basic.NumericUpDown nudZnf;
		protected Raltevio.UI.Basic.GroupBox gbxCMotion;
		/// <summary>
		/// Circular zone type by index; index 1 enables the zone detail fields.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbZoneC;
		protected Raltevio.UI.Basic.GroupBox gbxLMotion;
		/// <summary>
		/// Linear zone type by index; index 1 enables the zone detail fields.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbZoneL;
		protected Raltevio.UI.Basic.GroupBox gbxJMotion;
		/// <summary>
		/// Joint zone type by index; index 1 enables the zone detail fields, and the combo is
		/// disabled while the joint-to-linear box is checked.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbZoneJ;
		/// <summary>
		/// Joint speed type by index; index 0 enables nudSpeedJ2.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbSpeedJ;
		/// <summary>
		/// When checked, disables the joint zone combo and enables nudSpeedJ2 whatever the joint
		/// speed type is.
		/// </summary>
		protected Raltevio.UI.Basic.CheckBox cbxPTPtoLIN;
		/// <summary>
		/// Joint speed value, stored as a uint in JointMotionData.Speed.
		/// </summary>
		protected Raltevio.UI.Basic.NumericUpDown nudSpeedJ2;
		private Raltevio.UI.Basic.PictureBox pbxJMS;
		private Raltevio.UI.Basic.Label lblSingArea;
		private Raltevio.UI.Basic.Label lblZnd;
		private Raltevio.UI.Basic.Label lblZna;
		private Raltevio.UI.Basic.Label lblZnb;
		private Raltevio.UI.Basic.Label lblZnc;
		private Raltevio.UI.Basic.Label lblConfl;
		private Raltevio.UI.Basic.Label lblZnName;
		private Raltevio.UI.Basic.Label lblZnf;
		private Raltevio.UI.Basic.Label lblZne;
		private Raltevio.UI.Basic.Label lblZoneC;
		private Raltevio.UI.Basic.Label lblPosC;
		private Raltevio.UI.Basic.Label lblZoneL;
		private Raltevio.UI.Basic.Label lblPosL;
		private Raltevio.UI.Basic.Label lblZoneJ;
		private Raltevio.UI.Basic.Label lblSpeedJ;
		private Raltevio.UI.Basic.Label lblSpeedJ2;
		private Raltevio.UI.Basic.Label lblPosJ;
		private Raltevio.UI.Basic.PictureBox pbxCMS;
		private Raltevio.UI.Basic.PictureBox pbxLMS;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.Container components = null;
		private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel5;
		private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel3;
		private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel4;
		private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel2;
		private Raltevio.UI.Basic.Label lblSpeedL;
		/// <summary>
		/// Linear/circular speed type by index, parsed as LCSpeedType on save.
		/// </summary>
		protected Raltevio.UI.Basic.ComboBox cbbSpeedL;
		private Raltevio.UI.Basic.TableLayoutPanel tableLayoutPanel6;
		#endregion

		#region Constructors

		/// <summary>
		/// InitializeComponent creates every control field, so it must run before any other member
		/// of this class reads them.
		/// </summary>
		public ABB_UCMotion(AddIn a)
			: base(a)
		{
			this.InitializeComponent();

			this.Params.SetFlag(NodeType.MOTSET);
			// The handler for the joint-to-linear checkbox is the only place in this class that
			// calls InformComponents.
			this.hasInformDelegate = true;
		}

		#endregion

		#region Implemanted UCTab Methods.

		/// <summary>
		/// Returns the localized tab caption from the resources; it does not depend on load state.
		/// </summary>
		public override string GetLabel()
		{
			return Resources.MotionTab;
		}

		#endregion

		#region Overridden Pane Methods.

		protected override void ActivatePaneContent()
		{
			// GetFileNameWithoutExtension returns null for a null setting, so the ?? keeps the
			// ToUpperInvariant calls below from throwing; a setting of "arm.rob" ends the status
			// text in "ARM".
			string robotSel = IOPath.GetFileNameWithoutExtension(
                DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
			string spindleSel = IOPath.GetFileNameWithoutExtension(
                DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;

            // Clearing first removes messages left by another pane; slots 0 and 1 then receive the
            // robot and tooling names.
            StatusBarService.ClearStatusbar();
            StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotSel.ToUpperInvariant(), 0);
            StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + spindleSel.ToUpperInvariant(), 1);
        }

		/// <summary>
		/// Saves on every deactivation, whether or not IsDirty is set, so leaving the tab always
		/// writes the current control values.
		/// </summary>
		protected override void DeactivatePaneContent()
		{
			this.SavePaneData();
		}

		/// <summary>
		/// Each enum value becomes a SelectedIndex, so ZoneType, SpeedType and LCSpeedType values
		/// must equal the position of their items in the lists LoadResources fills; a stored
		/// ZoneType of 1 selects the second item.
		/// </summary>
		protected override void LoadPaneData()
		{
			var globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
			// If the globals hold no motion settings yet, a new MotionEntity for those globals is
			// used, and its IsValid result decides whether defaults are written.
			var motEnt = globalsEntity.MotionSettings ?? new MotionEntity(globalsEntity);

			// Either condition sends the pane through the defaults, for example when the stored
			// motion object is not an ABBMotionSetup.
			if (!motEnt.IsValid || !(motEnt.MotionTypeObject is ABBMotionSetup))
			{
				LoadPaneDefaultValues();
				motEnt = globalsEntity.MotionSettings;
			}

			// After a reset this is the entity that the defaults were written into, read again
			// from the globals, so it returns the default setup.
			var abbMotSet = motEnt.GetMotionTypeObject<ABBMotionSetup>();

			this.cbxPTPtoLIN.Checked = abbMotSet.JointMotionData.ConvertJointToLinear;
			this.cbbZoneJ.SelectedIndex = (int)abbMotSet.JointMotionData.ZoneType;
			this.cbbSpeedJ.SelectedIndex = (int)abbMotSet.JointMotionData.SpeedType;
			// The stored speed is clamped into the field's range first, because setting a
			// NumericUpDown Value outside Minimum..Maximum throws; with the designer Minimum of 1,
			// a stored 0 shows as 1.
			this.nudSpeedJ2.Value = Math.Min(this.nudSpeedJ2.Maximum, Math.Max(this.nudSpeedJ2.Minimum,
				abbMotSet.JointMotionData.Speed));

			this.cbbZoneL.SelectedIndex = (int)abbMotSet.LinearMotionData.ZoneType;

			this.cbbZoneC.SelectedIndex = (int)abbMotSet.CircularMotionData.ZoneType;
					
			this.cbbSpeedL.SelectedIndex = (int)abbMotSet.LinearCircularMotionData.SpeedType;
			
			// Index 1 stands for true and index 0 for false; SavePaneData reverses this with a !=
			// 0 test.
			this.cbbSingArea.SelectedIndex = abbMotSet.MotionData.SingularityAvoidance ? 1 : 0;
			this.cbbConfl.SelectedIndex = abbMotSet.MotionData.MonitorConfig ? 1 : 0;

			// The six zone fields use the same clamp; nudZna's designer Maximum is 500, so a
			// stored ZoneSize of 750 loads as 500 and is saved back as 500.
			this.nudZna.Value = Math.Min(this.nudZna.Maximum, Math.Max(this.nudZna.Minimum,
				abbMotSet.MotionData.ZoneSize));
			this.nudZnb.Value = Math.Min(this.nudZnb.Maximum, Math.Max(this.nudZnb.Minimum,
				abbMotSet.MotionData.TCPreorientation));
			this.nudZnc.Value = Math.Min(this.nudZnc.Maximum, Math.Max(this.nudZnc.Minimum,
				abbMotSet.MotionData.ZoneSizeExternal));
			this.nudZnd.Value = Math.Min(this.nudZnd.Maximum, Math.Max(this.nudZnd.Minimum,
				abbMotSet.MotionData.ZoneReorientation));
			this.nudZne.Value = Math.Min(this.nudZne.Maximum, Math.Max(this.nudZne.Minimum,
				abbMotSet.MotionData.ZoneLinearExternal));
			this.nudZnf.Value = Math.Min(this.nudZnf.Maximum, Math.Max(this.nudZnf.Minimum,
				abbMotSet.MotionData.ZoneRotaryExternal));
			// The zone name is copied as stored; blank names are replaced only on save.
			this.tbxZnName.Text = abbMotSet.MotionData.ZoneName;
		}

		/// <summary>
		/// Writes the defaults into the loaded globals entity's motion settings without calling
		/// Save; they reach the database when SavePaneData later runs.
		/// </summary>
		protected override void LoadPaneDefaultValues()
		{
			var gblEnt = DbFacade.Current.Load<GlobalsEntity>();
			var motEnt = gblEnt.MotionSettings ?? new MotionEntity(gblEnt);

			// Brand is set to ABB before the typed object is read, and a new ABBMotionSetup is
			// used when none of that type is present.
			motEnt.Brand = RobotBrandType.ABB;
			var abbMotSet = motEnt.GetMotionTypeObject<ABBMotionSetup>() ?? new ABBMotionSetup();

			abbMotSet.JointMotionData.ConvertJointToLinear = false;
			abbMotSet.JointMotionData.ZoneType = ZoneType.FINE;
			abbMotSet.JointMotionData.SpeedType = SpeedType.CUSTOM;
			// 1000 equals the designer start value of nudSpeedJ2.
			abbMotSet.JointMotionData.Speed = 1000;

			abbMotSet.LinearMotionData.ZoneType = ZoneType.FINE;

			abbMotSet.CircularMotionData.ZoneType = ZoneType.FINE;

			abbMotSet.LinearCircularMotionData.SpeedType = LCSpeedType.CUSTOM;

			abbMotSet.MotionData.SingularityAvoidance = true;
			abbMotSet.MotionData.MonitorConfig = true;

			abbMotSet.MotionData.ZoneSize = 0.5m;
			abbMotSet.MotionData.TCPreorientation = 1.0m;
			abbMotSet.MotionData.ZoneSizeExternal = 1.0m;
			abbMotSet.MotionData.ZoneReorientation = 0.05m;
			abbMotSet.MotionData.ZoneLinearExternal = 0.5m;
			abbMotSet.MotionData.ZoneRotaryExternal = 0.05m;
            // "czone" is also the name SavePaneData substitutes for a blank text box.
            abbMotSet.MotionData.ZoneName = "czone";

            // Assigning the setup object, and then the entity back onto the globals, is what lets
            // LoadPaneData read these defaults from globalsEntity.MotionSettings.
            motEnt.MotionTypeObject = abbMotSet;
			gblEnt.MotionSettings = motEnt;
		}

		/// <summary>
		/// Only the checkbox is reset; unchecking it fires its CheckedChanged handler, which
		/// re-enables the joint zone combo and recomputes whether the custom speed field is
		/// enabled.
		/// </summary>
		protected override void ClearPaneSelection()
		{
			this.cbxPTPtoLIN.Checked = false;
		}

		/// <summary>
		/// Reads every control into a new ABBMotionSetup, so each setting comes from the screen;
		/// the method always returns true.
		/// </summary>
		public override bool SavePaneData()
		{
			var abbMotSet = new ABBMotionSetup();

			abbMotSet.JointMotionData.ConvertJointToLinear =
				this.cbxPTPtoLIN.Checked;
			// Enum.Parse on the index text yields the member with that numeric value, so index 4
			// gives the ZoneType whose value is 4; this mirrors the int cast in LoadPaneData.
			abbMotSet.JointMotionData.ZoneType =
				(ZoneType)(Enum.Parse(typeof(ZoneType), this.cbbZoneJ.SelectedIndex.ToString(), true));
			abbMotSet.JointMotionData.SpeedType =
				(SpeedType)(Enum.Parse(typeof(SpeedType), this.cbbSpeedJ.SelectedIndex.ToString(), true));
			// The designer range of 1 to int.MaxValue fits in a uint, and the decimal-to-uint cast
			// drops any fractional part.
			abbMotSet.JointMotionData.Speed = (uint)this.nudSpeedJ2.Value;

			abbMotSet.LinearMotionData.ZoneType =
				(ZoneType)(Enum.Parse(typeof(ZoneType), this.cbbZoneL.SelectedIndex.ToString(), true));

			abbMotSet.CircularMotionData.ZoneType =
				(ZoneType)(Enum.Parse(typeof(ZoneType), this.cbbZoneC.SelectedIndex.ToString(), true));

			abbMotSet.LinearCircularMotionData.SpeedType =
				(LCSpeedType)(Enum.Parse(typeof(LCSpeedType), this.cbbSpeedL.SelectedIndex.ToString(), true));
			
			// Any index other than 0 saves true, including -1 when nothing is selected.
			abbMotSet.MotionData.SingularityAvoidance = this.cbbSingArea.SelectedIndex != 0;
			abbMotSet.MotionData.MonitorConfig = this.cbbConfl.SelectedIndex != 0;

			abbMotSet.MotionData.ZoneSize = this.nudZna.Value;
			abbMotSet.MotionData.TCPreorientation = this.nudZnb.Value;
			abbMotSet.MotionData.ZoneSizeExternal = this.nudZnc.Value;
			abbMotSet.MotionData.ZoneReorientation = this.nudZnd.Value;
			abbMotSet.MotionData.ZoneLinearExternal = this.nudZne.Value;
			abbMotSet.MotionData.ZoneRotaryExternal = this.nudZnf.Value;
			// A blank or whitespace-only name falls back to the same "czone" used by the defaults.
			abbMotSet.MotionData.ZoneName = string.IsNullOrWhiteSpace(this.tbxZnName.Text)
				? "czone"
				: this.tbxZnName.Text.Trim();

			// The facade is captured once, so the same instance loads the globals and saves the
			// motion entity.
			var current = DbFacade.Current;
			var gblEnt = current.Load<GlobalsEntity>();
			// A fresh setup object replaces whatever motion object the globals' entity held, so all
			// fields come from the controls. None survive from the database.
			var motEnt = gblEnt.MotionSettings ?? new MotionEntity(gblEnt);

			// Brand is set to ABB on every save, which replaces the settings of any other brand
			// held in this entity.
			motEnt.Brand = RobotBrandType.ABB;
			motEnt.MotionTypeObject = abbMotSet;
			// Only the motion entity is passed to Save here; the globals entity is not.
			current.Save(motEnt);

			return true;
		}

		#endregion

		#region Protected Loaders + Events

		/// <summary>
		/// Load the resources for the current tab
		/// </summary>
		/// <param name="performLayout">
		/// Whether resource load should be followed by a layout reset
		/// </param>
		[Obsolete("This should not be used anymore", false)]
		protected override void LoadResources(bool performLayout)
		{
			// Layout is suspended while texts, images and item lists change, then resumed at the
			// end without forcing a layout pass.
			this.SuspendLayout();
			base.LoadResources(performLayout);

			// These images replace the ones assigned in InitializeComponent.
			this.pbxCMS.Image = RmImage_Robotics.Motion_Circular48x48;
			this.pbxJMS.Image = RmImage_Robotics.Motion_Joint48x48;
			this.pbxLMS.Image = RmImage_Robotics.Motion_Linear48x48;

			this.gbxJMotion.Text = Resources.Motion_Abb_JMotionGroupBox;
			this.lblPosJ.Text = Resources.Motion_Abb_PosJ;
			this.lblZoneJ.Text = Resources.Motion_Abb_ZoneJ;
			this.lblSpeedJ.Text = Resources.Motion_Abb_SpeedJ;
			this.lblSpeedJ2.Text = Resources.Motion_Abb_SpeedJ2;
			this.cbxPTPtoLIN.Text = Resources.Motion_Abb_PTPToLin;

			this.gbxLMotion.Text = Resources.Motion_Abb_LMotionGroupBox;
			this.lblPosL.Text = Resources.Motion_Abb_PosL;
			this.lblZoneL.Text = Resources.Motion_Abb_ZoneL;

			this.gbxCMotion.Text = Resources.Motion_Abb_CMotionGroupBox;
			this.lblPosC.Text = Resources.Motion_Abb_PosC;
			this.lblZoneC.Text = Resources.Motion_Abb_ZoneC;

			this.gbxLinCirSpeed.Text = Resources.Motion_Abb_LinCirSpeedGroupBox;
			this.lblSpeedL.Text = Resources.Motion_Abb_SpeedL;

			this.gbxMotionSetup.Text = Resources.Motion_Abb_MotionSetupGroupBox;
			this.lblSingArea.Text = Resources.Motion_Abb_SingArea;
			this.lblConfl.Text = Resources.Motion_Abb_Confl;
			this.lblZnName.Text = Resources.Motion_Abb_ZnName;
			this.lblZna.Text = Resources.Motion_Abb_ZnA;
			this.lblZnb.Text = Resources.Motion_Abb_ZnB;
			this.lblZnc.Text = Resources.Motion_Abb_ZnC;
			this.lblZnd.Text = Resources.Motion_Abb_ZnD;
			this.lblZne.Text = Resources.Motion_Abb_ZnE;
			this.lblZnf.Text = Resources.Motion_Abb_ZnF;

			// Item order fixes each index's meaning: for this list and for cbbConfl, the first
			// item reads as false and the second as true, matching LoadPaneData and SavePaneData.
			this.cbbSingArea.BeginUpdate();
				this.cbbSingArea.Items.AddRange(new object[] {
				Resources.ABB_Motion_Singularity_Avoidance_Off,
				Resources.ABB_Motion_Singularity_Avoidance_Wrist
				});
			this.cbbSingArea.EndUpdate();

			this.cbbConfl.BeginUpdate();
				this.cbbConfl.Items.AddRange(new object[]{
                Resources.ABB_Motion_Monitor_Configuration_Off,
                Resources.ABB_Motion_Monitor_Configuration_On});
			this.cbbConfl.EndUpdate();

			// The zone handlers test for the second item of each zone list as index 1, and the
			// order must follow the ZoneType values.
			this.cbbZoneJ.BeginUpdate();
				this.cbbZoneJ.Items.AddRange(new object[]{
				Resources.ABB_Motion_Joint_Motion_Zone_FINE,
				Resources.ABB_Motion_Joint_Motion_Zone_CUSTOM,
				Resources.ABB_Motion_Joint_Motion_Zone_Z0,
				Resources.ABB_Motion_Joint_Motion_Zone_Z1,
				Resources.ABB_Motion_Joint_Motion_Zone_Z5,
				Resources.ABB_Motion_Joint_Motion_Zone_Z10,
				Resources.ABB_Motion_Joint_Motion_Zone_Z15,
				Resources.ABB_Motion_Joint_Motion_Zone_Z20,
				Resources.ABB_Motion_Joint_Motion_Zone_Z30,
				Resources.ABB_Motion_Joint_Motion_Zone_Z40,
				Resources.ABB_Motion_Joint_Motion_Zone_Z50,
				Resources.ABB_Motion_Joint_Motion_Zone_Z60,
				Resources.ABB_Motion_Joint_Motion_Zone_Z80,
				Resources.ABB_Motion_Joint_Motion_Zone_Z100,
				Resources.ABB_Motion_Joint_Motion_Zone_Z150,
				Resources.ABB_Motion_Joint_Motion_Zone_Z200});
			this.cbbZoneJ.EndUpdate();

			this.cbbZoneL.BeginUpdate();
				this.cbbZoneL.Items.AddRange(new object[]{
				Resources.ABB_Motion_Linear_Motion_Zone_FINE,
				Resources.ABB_Motion_Linear_Motion_Zone_CUSTOM,
				Resources.ABB_Motion_Linear_Motion_Zone_Z0,
				Resources.ABB_Motion_Linear_Motion_Zone_Z1,
				Resources.ABB_Motion_Linear_Motion_Zone_Z5,
				Resources.ABB_Motion_Linear_Motion_Zone_Z10,
				Resources.ABB_Motion_Linear_Motion_Zone_Z15,
				Resources.ABB_Motion_Linear_Motion_Zone_Z20,
				Resources.ABB_Motion_Linear_Motion_Zone_Z30,
				Resources.ABB_Motion_Linear_Motion_Zone_Z40,
				Resources.ABB_Motion_Linear_Motion_Zone_Z50,
				Resources.ABB_Motion_Linear_Motion_Zone_Z60,
				Resources.ABB_Motion_Linear_Motion_Zone_Z80,
				Resources.ABB_Motion_Linear_Motion_Zone_Z100,
				Resources.ABB_Motion_Linear_Motion_Zone_Z150,
				Resources.ABB_Motion_Linear_Motion_Zone_Z200});
			this.cbbZoneL.EndUpdate();

			this.cbbZoneC.BeginUpdate();
				this.cbbZoneC.Items.AddRange(new object[]{
				Resources.ABB_Motion_Circular_Motion_Zone_FINE,
				Resources.ABB_Motion_Circular_Motion_Zone_CUSTOM,
				Resources.ABB_Motion_Circular_Motion_Zone_Z0,
				Resources.ABB_Motion_Circular_Motion_Zone_Z1,
				Resources.ABB_Motion_Circular_Motion_Zone_Z5,
				Resources.ABB_Motion_Circular_Motion_Zone_Z10,
				Resources.ABB_Motion_Circular_Motion_Zone_Z15,
				Resources.ABB_Motion_Circular_Motion_Zone_Z20,
				Resources.ABB_Motion_Circular_Motion_Zone_Z30,
				Resources.ABB_Motion_Circular_Motion_Zone_Z40,
				Resources.ABB_Motion_Circular_Motion_Zone_Z50,
				Resources.ABB_Motion_Circular_Motion_Zone_Z60,
				Resources.ABB_Motion_Circular_Motion_Zone_Z80,
				Resources.ABB_Motion_Circular_Motion_Zone_Z100,
				Resources.ABB_Motion_Circular_Motion_Zone_Z150,
				Resources.ABB_Motion_Circular_Motion_Zone_Z200});
			this.cbbZoneC.EndUpdate();

			// The first item is index 0, which On_cbbSpeedJ_SelectedIndexChanged tests to enable
			// the custom speed field; the order must follow SpeedType.
			this.cbbSpeedJ.BeginUpdate();
				this.cbbSpeedJ.Items.AddRange(new object[]{
				Resources.ABB_Motion_Joint_Motion_Speed_CUSTOM,
				Resources.ABB_Motion_Joint_Motion_Speed_V5,
				Resources.ABB_Motion_Joint_Motion_Speed_V10,
				Resources.ABB_Motion_Joint_Motion_Speed_V20,
				Resources.ABB_Motion_Joint_Motion_Speed_V30,
				Resources.ABB_Motion_Joint_Motion_Speed_V40,
				Resources.ABB_Motion_Joint_Motion_Speed_V50,
				Resources.ABB_Motion_Joint_Motion_Speed_V60,
				Resources.ABB_Motion_Joint_Motion_Speed_V80,
				Resources.ABB_Motion_Joint_Motion_Speed_V100,
				Resources.ABB_Motion_Joint_Motion_Speed_V200,
				Resources.ABB_Motion_Joint_Motion_Speed_V300,
				Resources.ABB_Motion_Joint_Motion_Speed_V400,
				Resources.ABB_Motion_Joint_Motion_Speed_V500,
				Resources.ABB_Motion_Joint_Motion_Speed_V600,
				Resources.ABB_Motion_Joint_Motion_Speed_V800,
				Resources.ABB_Motion_Joint_Motion_Speed_V1000,
				Resources.ABB_Motion_Joint_Motion_Speed_V1500,
				Resources.ABB_Motion_Joint_Motion_Speed_V2000,
				Resources.ABB_Motion_Joint_Motion_Speed_V2500,
				Resources.ABB_Motion_Joint_Motion_Speed_V3000,
				Resources.ABB_Motion_Joint_Motion_Speed_V4000,
				Resources.ABB_Motion_Joint_Motion_Speed_V5000,
				Resources.ABB_Motion_Joint_Motion_Speed_V6000,
				Resources.ABB_Motion_Joint_Motion_Speed_V7000,
				Resources.ABB_Motion_Joint_Motion_Speed_VMAX});
			this.cbbSpeedJ.EndUpdate();

			// The order must follow LCSpeedType, since SavePaneData parses the index as that enum.
			this.cbbSpeedL.BeginUpdate();
				this.cbbSpeedL.Items.AddRange(new object[]{
				Resources.ABB_Motion_Linear_Circular_Speed_FROM_OPERATION,
				Resources.ABB_Motion_Linear_Circular_Speed_V5,
				Resources.ABB_Motion_Linear_Circular_Speed_V10,
				Resources.ABB_Motion_Linear_Circular_Speed_V20,
				Resources.ABB_Motion_Linear_Circular_Speed_V30,
				Resources.ABB_Motion_Linear_Circular_Speed_V40,
				Resources.ABB_Motion_Linear_Circular_Speed_V50,
				Resources.ABB_Motion_Linear_Circular_Speed_V60,
				Resources.ABB_Motion_Linear_Circular_Speed_V80,
				Resources.ABB_Motion_Linear_Circular_Speed_V100,
				Resources.ABB_Motion_Linear_Circular_Speed_V200,
				Resources.ABB_Motion_Linear_Circular_Speed_V300,
				Resources.ABB_Motion_Linear_Circular_Speed_V400,
				Resources.ABB_Motion_Linear_Circular_Speed_V500,
				Resources.ABB_Motion_Linear_Circular_Speed_V600,
				Resources.ABB_Motion_Linear_Circular_Speed_V800,
				Resources.ABB_Motion_Linear_Circular_Speed_V1000,
				Resources.ABB_Motion_Linear_Circular_Speed_V1500,
				Resources.ABB_Motion_Linear_Circular_Speed_V2000,
				Resources.ABB_Motion_Linear_Circular_Speed_V2500,
				Resources.ABB_Motion_Linear_Circular_Speed_V3000,
				Resources.ABB_Motion_Linear_Circular_Speed_V4000,
				Resources.ABB_Motion_Linear_Circular_Speed_V5000,
				Resources.ABB_Motion_Linear_Circular_Speed_V6000,
				Resources.ABB_Motion_Linear_Circular_Speed_V7000,
				Resources.ABB_Motion_Linear_Circular_Speed_VMAX});
			this.cbbSpeedL.EndUpdate();

			this.ResumeLayout(false);
		}

		/// <summary>
		/// All three zone combos share this handler. The zone name and A to F fields are enabled if
		/// any of the three has index 1 selected, and disabled otherwise. The non-short-circuit |
		/// still evaluates all three tests and gives the same result as ||. Example: joint 0,
		/// linear 1 and circular 0 enable everything; setting linear back to 0 disables it all.
		/// </summary>
		private void On_cbbZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbbZoneJ.SelectedIndex == 1 |
				this.cbbZoneL.SelectedIndex == 1 |
				this.cbbZoneC.SelectedIndex == 1)
			{
				this.lblZnName.Enabled = true;
				this.tbxZnName.Enabled = true;
				this.lblZna.Enabled = true;
				this.nudZna.Enabled = true;
				this.lblZnb.Enabled = true;
				this.nudZnb.Enabled = true;
				this.lblZnc.Enabled = true;
				this.nudZnc.Enabled = true;
				this.lblZnd.Enabled = true;
				this.nudZnd.Enabled = true;
				this.lblZne.Enabled = true;
				this.nudZne.Enabled = true;
				this.lblZnf.Enabled = true;
				this.nudZnf.Enabled = true;

				return;
            }

            // Disabled fields keep their values, and SavePaneData still stores them.
            this.lblZnName.Enabled = false;
			this.tbxZnName.Enabled = false;
			this.lblZna.Enabled = false;
			this.nudZna.Enabled = false;
			this.lblZnb.Enabled = false;
			this.nudZnb.Enabled = false;
			this.lblZnc.Enabled = false;
			this.nudZnc.Enabled = false;
			this.lblZnd.Enabled = false;
			this.nudZnd.Enabled = false;
			this.lblZne.Enabled = false;
			this.nudZne.Enabled = false;
			this.lblZnf.Enabled = false;
			this.nudZnf.Enabled = false;
		}

		/// <summary>
		/// Fires on both user and programmatic changes, including the SelectedIndex that
		/// LoadPaneData sets.
		/// </summary>
		private void On_cbbSpeedJ_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbbSpeedJ.SelectedIndex == 0)
			{
				this.lblSpeedJ2.Enabled = true;
				this.nudSpeedJ2.Enabled = true;

				return;
            }

            // For any non-zero index, the custom speed field follows the joint-to-linear checkbox;
            // index 3 with the box unchecked disables it.
            this.lblSpeedJ2.Enabled = this.cbxPTPtoLIN.Checked;
			this.nudSpeedJ2.Enabled = this.cbxPTPtoLIN.Checked;
		}

		/// <summary>
		/// Applies the same rule as On_cbbSpeedJ_SelectedIndexChanged from the other side: the
		/// custom speed field is enabled when the box is checked or the speed index is 0.
		/// </summary>
		private void On_cbxPTPtoLIN_CheckedChanged(object sender, EventArgs e)
		{
            if (this.cbxPTPtoLIN.Checked)
			{
				this.lblZoneJ.Enabled = false;
				this.cbbZoneJ.Enabled = false;

				// Index 1 cannot stay selected once the joint zone combo is disabled, so it falls
				// back to index 0. Setting SelectedIndex in code raises SelectedIndexChanged,
				// which re-runs the shared zone handler, but it does not raise
				// SelectionChangeCommitted.
				if (this.cbbZoneJ.SelectedIndex == 1)
				{
					this.cbbZoneJ.SelectedIndex = 0;
				}

				this.lblSpeedJ2.Enabled = true;
				this.nudSpeedJ2.Enabled = true;
			}
			else
			{
				this.lblSpeedJ2.Enabled = this.cbbSpeedJ.SelectedIndex == 0;
				this.nudSpeedJ2.Enabled = this.cbbSpeedJ.SelectedIndex == 0;
                this.lblZoneJ.Enabled = true;
				this.cbbZoneJ.Enabled = true;
			}

			// Unlike the other handlers, this one also calls InformComponents after marking the
			// pane dirty, and only while IsLoaded is true.
			if (this.IsLoaded)
			{
				this.IsDirty = true;
                InformComponents();
			}
		}

		/// <summary>
		/// ChangeCommitted comes from the project's NumericUpDown. Like each handler below, this
		/// one sets IsDirty only while IsLoaded is true.
		/// </summary>
		private void On_nudSpeedJ2_ChangeCommitted(object sender, EventArgs e)
		{
			if (this.IsLoaded)
			{
				this.IsDirty = true;
			}
		}

        /// <summary>
        /// User choices raise committed-selection events, but SelectedIndex assignments in code do
        /// not, so LoadPaneData does not trigger this handler.
        /// </summary>
        private void On_cbbSpeedL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        private void On_cbbSingArea_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }            
        }

        /// <summary>
        /// ValueChanged also fires when code assigns Value, as LoadPaneData does; the IsLoaded test
        /// decides whether such a change counts as dirty.
        /// </summary>
        private void On_nudZn_d_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Same rule for nudZna, which holds ZoneSize.
        /// </summary>
        private void On_nudZn_a_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Same rule for nudZnb, which holds TCPreorientation.
        /// </summary>
        private void On_nudZn_b_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Same rule for nudZnc, which holds ZoneSizeExternal.
        /// </summary>
        private void On_nudZn_c_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// cbbConfl holds MonitorConfig; only a committed user choice marks the pane dirty.
        /// </summary>
        private void On_cbbConfl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Same rule for nudZne, which holds ZoneLinearExternal.
        /// </summary>
        private void On_nudZn_e_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Same rule for nudZnf, which holds ZoneRotaryExternal.
        /// </summary>
        private void On_nudZn_f_ValueChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Only marks the pane dirty; the shared SelectedIndexChanged handler enables or disables
        /// the zone detail fields.
        /// </summary>
        private void On_cbbZoneC_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Only marks the pane dirty; the shared SelectedIndexChanged handler enables or disables
        /// the zone detail fields.
        /// </summary>
        private void On_cbbZoneL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Only marks the pane dirty; the shared SelectedIndexChanged handler and the
        /// joint-to-linear handler decide whether this combo and the zone fields are enabled.
        /// </summary>
        private void On_cbbZoneJ_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// Marks the pane dirty on a committed selection; the SelectedIndexChanged handler applies
        /// the CUSTOM rule to the custom speed field.
        /// </summary>
        private void On_cbbSpeedJ_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        /// <summary>
        /// TextChanged fires on every keystroke and on the assignment in LoadPaneData; trimming and
        /// the blank fallback happen only in SavePaneData.
        /// </summary>
        private void On_tbxZnName_TextChanged(object sender, EventArgs e)
        {
            if (this.IsLoaded)
            {
                this.IsDirty = true;
            }
        }

        #endregion

        #region Other Methods

        #region Designer Generated
        /// <summary>
        /// When disposing from code, disposes the component container, then lets the base class
        /// dispose the rest, including child controls.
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

		/// <summary>
		/// Builds the control tree: the outer table holds the joint, linear, circular,
		/// linear/circular speed and setup group boxes, each with its own inner table. It sets the
		/// numeric ranges, including a Maximum of 500 for the A, B, C and E zone fields and 1 to
		/// int.MaxValue for joint speed, and wires every handler. LoadResources adds the combo
		/// items later, so the combos start empty.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ABB_UCMotion));
			this.gbxLinCirSpeed = new Raltevio.UI.Basic.GroupBox();
			this.tableLayoutPanel2 = new Raltevio.UI.Basic.TableLayoutPanel();
			this.lblSpeedL = new Raltevio.UI.Basic.Label();
			this.cbbSpeedL = new Raltevio.UI.Basic.ComboBox();
			this.gbxMotionSetup = new Raltevio.UI.Basic.GroupBox();
			this.tableLayoutPanel6 = new Raltevio.UI.Basic.TableLayoutPanel();
			this.lblSingArea = new Raltevio.UI.Basic.Label();
			this.tbxZnName = new Raltevio.UI.Basic.TextBox();
			this.nudZnd = new Raltevio.UI.Basic.NumericUpDown();
			this.lblConfl = new Raltevio.UI.Basic.Label();
			this.nudZne = new Raltevio.UI.Basic.NumericUpDown();
			this.lblZnName = new Raltevio.UI.Basic.Label();
			this.cbbSingArea = new Raltevio.UI.Basic.ComboBox();
			this.cbbConfl = new Raltevio.UI.Basic.ComboBox();
			this.nudZnf = new Raltevio.UI.Basic.NumericUpDown();
			this.lblZna = new Raltevio.UI.Basic.Label();
			this.lblZnc = new Raltevio.UI.Basic.Label();
			this.lblZnb = new Raltevio.UI.Basic.Label();
			this.lblZnd = new Raltevio.UI.Basic.Label();
			this.nudZnc = new Raltevio.UI.Basic.NumericUpDown();
			this.nudZnb = new Raltevio.UI.Basic.NumericUpDown();
			this.nudZna = new Raltevio.UI.Basic.NumericUpDown();
			this.lblZne = new Raltevio.UI.Basic.Label();
			this.lblZnf = new Raltevio.UI.Basic.Label();
			this.gbxCMotion = new Raltevio.UI.Basic.GroupBox();
			this.tableLayoutPanel4 = new Raltevio.UI.Basic.TableLayoutPanel();
			this.pbxCMS = new Raltevio.UI.Basic.PictureBox();
			this.lblZoneC = new Raltevio.UI.Basic.Label();
			this.lblPosC = new Raltevio.UI.Basic.Label();
			this.cbbZoneC = new Raltevio.UI.Basic.ComboBox();
			this.gbxLMotion = new Raltevio.UI.Basic.GroupBox();
			this.tableLayoutPanel3 = new Raltevio.UI.Basic.TableLayoutPanel();
			this.pbxLMS = new Raltevio.UI.Basic.PictureBox();
			this.cbbZoneL = new Raltevio.UI.Basic.ComboBox();
			this.lblPosL = new Raltevio.UI.Basic.Label();
			this.lblZoneL = new Raltevio.UI.Basic.Label();
			this.gbxJMotion = new Raltevio.UI.Basic.GroupBox();
			this.tableLayoutPanel5 = new Raltevio.UI.Basic.TableLayoutPanel();
			this.pbxJMS = new Raltevio.UI.Basic.PictureBox();
			this.cbxPTPtoLIN = new Raltevio.UI.Basic.CheckBox();
			this.cbbSpeedJ = new Raltevio.UI.Basic.ComboBox();
			this.nudSpeedJ2 = new Raltevio.UI.Basic.NumericUpDown();
			this.cbbZoneJ = new Raltevio.UI.Basic.ComboBox();
			this.lblSpeedJ2 = new Raltevio.UI.Basic.Label();
			this.lblZoneJ = new Raltevio.UI.Basic.Label();
			this.lblSpeedJ = new Raltevio.UI.Basic.Label();
			this.lblPosJ = new Raltevio.UI.Basic.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gbxLinCirSpeed.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.gbxMotionSetup.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudZnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZne)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZnf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZnc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZnb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZna)).BeginInit();
			this.gbxCMotion.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).BeginInit();
			this.gbxLMotion.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).BeginInit();
			this.gbxJMotion.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSpeedJ2)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxLinCirSpeed
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.gbxLinCirSpeed, 2);
			this.gbxLinCirSpeed.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.gbxLinCirSpeed, "gbxLinCirSpeed");
			this.gbxLinCirSpeed.ForeColor = System.Drawing.Color.Black;
			this.gbxLinCirSpeed.Name = "gbxLinCirSpeed";
			this.gbxLinCirSpeed.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.lblSpeedL, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.cbbSpeedL, 1, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// lblSpeedL
			// 
			resources.ApplyResources(this.lblSpeedL, "lblSpeedL");
			this.lblSpeedL.Name = "lblSpeedL";
			// 
			// cbbSpeedL
			// 
			this.cbbSpeedL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbSpeedL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbbSpeedL, "cbbSpeedL");
			this.cbbSpeedL.Name = "cbbSpeedL";
			this.cbbSpeedL.ReadOnly = false;
			this.cbbSpeedL.SelectionChangeCommitted += new System.EventHandler(this.On_cbbSpeedL_SelectionChangeCommitted);
			// 
			// gbxMotionSetup
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.gbxMotionSetup, 3);
			this.gbxMotionSetup.Controls.Add(this.tableLayoutPanel6);
			resources.ApplyResources(this.gbxMotionSetup, "gbxMotionSetup");
			this.gbxMotionSetup.ForeColor = System.Drawing.Color.Black;
			this.gbxMotionSetup.Name = "gbxMotionSetup";
			this.gbxMotionSetup.TabStop = false;
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.lblSingArea, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.tbxZnName, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.nudZnd, 7, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblConfl, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.nudZne, 7, 1);
			this.tableLayoutPanel6.Controls.Add(this.lblZnName, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.cbbSingArea, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.cbbConfl, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.nudZnf, 7, 2);
			this.tableLayoutPanel6.Controls.Add(this.lblZna, 3, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblZnc, 3, 2);
			this.tableLayoutPanel6.Controls.Add(this.lblZnb, 3, 1);
			this.tableLayoutPanel6.Controls.Add(this.lblZnd, 6, 0);
			this.tableLayoutPanel6.Controls.Add(this.nudZnc, 4, 2);
			this.tableLayoutPanel6.Controls.Add(this.nudZnb, 4, 1);
			this.tableLayoutPanel6.Controls.Add(this.nudZna, 4, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblZne, 6, 1);
			this.tableLayoutPanel6.Controls.Add(this.lblZnf, 6, 2);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// lblSingArea
			// 
			resources.ApplyResources(this.lblSingArea, "lblSingArea");
			this.lblSingArea.Name = "lblSingArea";
			// 
			// tbxZnName
			// 
			this.tbxZnName.BackColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.tbxZnName, "tbxZnName");
			this.tbxZnName.ForeColor = System.Drawing.Color.Black;
			this.tbxZnName.Name = "tbxZnName";
			this.tbxZnName.TextChanged += new System.EventHandler(this.On_tbxZnName_TextChanged);
			// 
			// nudZnd
			// 
			resources.ApplyResources(this.nudZnd, "nudZnd");
			this.nudZnd.BackColor = System.Drawing.Color.White;
			this.nudZnd.DecimalPlaces = 2;
			this.nudZnd.DisableSelectDelete = true;
			this.nudZnd.ForeColor = System.Drawing.Color.Black;
			this.nudZnd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudZnd.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZnd.Name = "nudZnd";
			this.nudZnd.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.nudZnd.ValueChanged += new System.EventHandler(this.On_nudZn_d_ValueChanged);
			// 
			// lblConfl
			// 
			resources.ApplyResources(this.lblConfl, "lblConfl");
			this.lblConfl.Name = "lblConfl";
			// 
			// nudZne
			// 
			resources.ApplyResources(this.nudZne, "nudZne");
			this.nudZne.BackColor = System.Drawing.Color.White;
			this.nudZne.DecimalPlaces = 1;
			this.nudZne.DisableSelectDelete = true;
			this.nudZne.ForeColor = System.Drawing.Color.Black;
			this.nudZne.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudZne.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudZne.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZne.Name = "nudZne";
			this.nudZne.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.nudZne.ValueChanged += new System.EventHandler(this.On_nudZn_e_ValueChanged);
			// 
			// lblZnName
			// 
			resources.ApplyResources(this.lblZnName, "lblZnName");
			this.lblZnName.Name = "lblZnName";
			// 
			// cbbSingArea
			// 
			resources.ApplyResources(this.cbbSingArea, "cbbSingArea");
			this.cbbSingArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbSingArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbSingArea.Name = "cbbSingArea";
			this.cbbSingArea.ReadOnly = false;
			this.cbbSingArea.SelectionChangeCommitted += new System.EventHandler(this.On_cbbSingArea_SelectionChangeCommitted);
			// 
			// cbbConfl
			// 
			resources.ApplyResources(this.cbbConfl, "cbbConfl");
			this.cbbConfl.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbConfl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbConfl.Name = "cbbConfl";
			this.cbbConfl.ReadOnly = false;
			this.cbbConfl.SelectionChangeCommitted += new System.EventHandler(this.On_cbbConfl_SelectionChangeCommitted);
			// 
			// nudZnf
			// 
			resources.ApplyResources(this.nudZnf, "nudZnf");
			this.nudZnf.BackColor = System.Drawing.Color.White;
			this.nudZnf.DecimalPlaces = 2;
			this.nudZnf.DisableSelectDelete = true;
			this.nudZnf.ForeColor = System.Drawing.Color.Black;
			this.nudZnf.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudZnf.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZnf.Name = "nudZnf";
			this.nudZnf.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
			this.nudZnf.ValueChanged += new System.EventHandler(this.On_nudZn_f_ValueChanged);
			// 
			// lblZna
			// 
			resources.ApplyResources(this.lblZna, "lblZna");
			this.lblZna.Name = "lblZna";
			// 
			// lblZnc
			// 
			resources.ApplyResources(this.lblZnc, "lblZnc");
			this.lblZnc.Name = "lblZnc";
			// 
			// lblZnb
			// 
			resources.ApplyResources(this.lblZnb, "lblZnb");
			this.lblZnb.Name = "lblZnb";
			// 
			// lblZnd
			// 
			resources.ApplyResources(this.lblZnd, "lblZnd");
			this.lblZnd.Name = "lblZnd";
			// 
			// nudZnc
			// 
			resources.ApplyResources(this.nudZnc, "nudZnc");
			this.nudZnc.BackColor = System.Drawing.Color.White;
			this.nudZnc.DecimalPlaces = 1;
			this.nudZnc.DisableSelectDelete = true;
			this.nudZnc.ForeColor = System.Drawing.Color.Black;
			this.nudZnc.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudZnc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudZnc.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZnc.Name = "nudZnc";
			this.nudZnc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudZnc.ValueChanged += new System.EventHandler(this.On_nudZn_c_ValueChanged);
			// 
			// nudZnb
			// 
			resources.ApplyResources(this.nudZnb, "nudZnb");
			this.nudZnb.BackColor = System.Drawing.Color.White;
			this.nudZnb.DecimalPlaces = 1;
			this.nudZnb.DisableSelectDelete = true;
			this.nudZnb.ForeColor = System.Drawing.Color.Black;
			this.nudZnb.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudZnb.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudZnb.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZnb.Name = "nudZnb";
			this.nudZnb.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudZnb.ValueChanged += new System.EventHandler(this.On_nudZn_b_ValueChanged);
			// 
			// nudZna
			// 
			resources.ApplyResources(this.nudZna, "nudZna");
			this.nudZna.BackColor = System.Drawing.Color.White;
			this.nudZna.DecimalPlaces = 1;
			this.nudZna.DisableSelectDelete = true;
			this.nudZna.ForeColor = System.Drawing.Color.Black;
			this.nudZna.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.nudZna.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudZna.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudZna.Name = "nudZna";
			this.nudZna.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.nudZna.ValueChanged += new System.EventHandler(this.On_nudZn_a_ValueChanged);
			// 
			// lblZne
			// 
			resources.ApplyResources(this.lblZne, "lblZne");
			this.lblZne.Name = "lblZne";
			// 
			// lblZnf
			// 
			resources.ApplyResources(this.lblZnf, "lblZnf");
			this.lblZnf.Name = "lblZnf";
			// 
			// gbxCMotion
			// 
			this.gbxCMotion.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.gbxCMotion, "gbxCMotion");
			this.gbxCMotion.ForeColor = System.Drawing.Color.Black;
			this.gbxCMotion.Name = "gbxCMotion";
			this.gbxCMotion.TabStop = false;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.pbxCMS, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.lblZoneC, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.lblPosC, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.cbbZoneC, 1, 2);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// pbxCMS
			// 
			resources.ApplyResources(this.pbxCMS, "pbxCMS");
			this.tableLayoutPanel4.SetColumnSpan(this.pbxCMS, 2);
			this.pbxCMS.Image = Raltevio.RobotBrands.Properties.Resources.Motion_Circular48x48;
			this.pbxCMS.Name = "pbxCMS";
			this.pbxCMS.TabStop = false;
			// 
			// lblZoneC
			// 
			resources.ApplyResources(this.lblZoneC, "lblZoneC");
			this.lblZoneC.Name = "lblZoneC";
			// 
			// lblPosC
			// 
			resources.ApplyResources(this.lblPosC, "lblPosC");
			this.tableLayoutPanel4.SetColumnSpan(this.lblPosC, 2);
			this.lblPosC.Name = "lblPosC";
			// 
			// cbbZoneC
			// 
			resources.ApplyResources(this.cbbZoneC, "cbbZoneC");
			this.cbbZoneC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbZoneC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbZoneC.Name = "cbbZoneC";
			this.cbbZoneC.ReadOnly = false;
			this.cbbZoneC.SelectedIndexChanged += new System.EventHandler(this.On_cbbZone_SelectedIndexChanged);
			this.cbbZoneC.SelectionChangeCommitted += new System.EventHandler(this.On_cbbZoneC_SelectionChangeCommitted);
			// 
			// gbxLMotion
			// 
			this.gbxLMotion.Controls.Add(this.tableLayoutPanel3);
			resources.ApplyResources(this.gbxLMotion, "gbxLMotion");
			this.gbxLMotion.ForeColor = System.Drawing.Color.Black;
			this.gbxLMotion.Name = "gbxLMotion";
			this.gbxLMotion.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.pbxLMS, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.cbbZoneL, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.lblPosL, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblZoneL, 0, 2);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// pbxLMS
			// 
			resources.ApplyResources(this.pbxLMS, "pbxLMS");
			this.tableLayoutPanel3.SetColumnSpan(this.pbxLMS, 2);
			this.pbxLMS.Image = Raltevio.RobotBrands.Properties.Resources.Motion_Linear48x48;
			this.pbxLMS.Name = "pbxLMS";
			this.pbxLMS.TabStop = false;
			// 
			// cbbZoneL
			// 
			resources.ApplyResources(this.cbbZoneL, "cbbZoneL");
			this.cbbZoneL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbZoneL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbZoneL.Name = "cbbZoneL";
			this.cbbZoneL.ReadOnly = false;
			this.cbbZoneL.SelectedIndexChanged += new System.EventHandler(this.On_cbbZone_SelectedIndexChanged);
			this.cbbZoneL.SelectionChangeCommitted += new System.EventHandler(this.On_cbbZoneL_SelectionChangeCommitted);
			// 
			// lblPosL
			// 
			resources.ApplyResources(this.lblPosL, "lblPosL");
			this.tableLayoutPanel3.SetColumnSpan(this.lblPosL, 2);
			this.lblPosL.Name = "lblPosL";
			// 
			// lblZoneL
			// 
			resources.ApplyResources(this.lblZoneL, "lblZoneL");
			this.lblZoneL.Name = "lblZoneL";
			// 
			// gbxJMotion
			// 
			this.gbxJMotion.Controls.Add(this.tableLayoutPanel5);
			resources.ApplyResources(this.gbxJMotion, "gbxJMotion");
			this.gbxJMotion.ForeColor = System.Drawing.Color.Black;
			this.gbxJMotion.Name = "gbxJMotion";
			this.tableLayoutPanel1.SetRowSpan(this.gbxJMotion, 2);
			this.gbxJMotion.TabStop = false;
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.pbxJMS, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.cbxPTPtoLIN, 0, 5);
			this.tableLayoutPanel5.Controls.Add(this.cbbSpeedJ, 1, 3);
			this.tableLayoutPanel5.Controls.Add(this.nudSpeedJ2, 1, 4);
			this.tableLayoutPanel5.Controls.Add(this.cbbZoneJ, 1, 2);
			this.tableLayoutPanel5.Controls.Add(this.lblSpeedJ2, 0, 4);
			this.tableLayoutPanel5.Controls.Add(this.lblZoneJ, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.lblSpeedJ, 0, 3);
			this.tableLayoutPanel5.Controls.Add(this.lblPosJ, 0, 1);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// pbxJMS
			// 
			resources.ApplyResources(this.pbxJMS, "pbxJMS");
			this.tableLayoutPanel5.SetColumnSpan(this.pbxJMS, 2);
			this.pbxJMS.Image = Raltevio.RobotBrands.Properties.Resources.Motion_Joint48x48;
			this.pbxJMS.Name = "pbxJMS";
			this.pbxJMS.TabStop = false;
			// 
			// cbxPTPtoLIN
			// 
			resources.ApplyResources(this.cbxPTPtoLIN, "cbxPTPtoLIN");
			this.tableLayoutPanel5.SetColumnSpan(this.cbxPTPtoLIN, 2);
			this.cbxPTPtoLIN.Name = "cbxPTPtoLIN";
			this.cbxPTPtoLIN.ReadOnly = false;
			this.cbxPTPtoLIN.CheckedChanged += new System.EventHandler(this.On_cbxPTPtoLIN_CheckedChanged);
			// 
			// cbbSpeedJ
			// 
			resources.ApplyResources(this.cbbSpeedJ, "cbbSpeedJ");
			this.cbbSpeedJ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbSpeedJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbSpeedJ.Name = "cbbSpeedJ";
			this.cbbSpeedJ.ReadOnly = false;
			this.cbbSpeedJ.SelectedIndexChanged += new System.EventHandler(this.On_cbbSpeedJ_SelectedIndexChanged);
			this.cbbSpeedJ.SelectionChangeCommitted += new System.EventHandler(this.On_cbbSpeedJ_SelectionChangeCommitted);
			// 
			// nudSpeedJ2
			// 
			this.nudSpeedJ2.BackColor = System.Drawing.Color.White;
			this.nudSpeedJ2.DisableSelectDelete = true;
			resources.ApplyResources(this.nudSpeedJ2, "nudSpeedJ2");
			this.nudSpeedJ2.ForeColor = System.Drawing.Color.Black;
			this.nudSpeedJ2.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.nudSpeedJ2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudSpeedJ2.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudSpeedJ2.Name = "nudSpeedJ2";
			this.nudSpeedJ2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.nudSpeedJ2.ChangeCommitted += new System.EventHandler(this.On_nudSpeedJ2_ChangeCommitted);
			// 
			// cbbZoneJ
			// 
			resources.ApplyResources(this.cbbZoneJ, "cbbZoneJ");
			this.cbbZoneJ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbbZoneJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbbZoneJ.Name = "cbbZoneJ";
			this.cbbZoneJ.ReadOnly = false;
			this.cbbZoneJ.SelectedIndexChanged += new System.EventHandler(this.On_cbbZone_SelectedIndexChanged);
			this.cbbZoneJ.SelectionChangeCommitted += new System.EventHandler(this.On_cbbZoneJ_SelectionChangeCommitted);
			// 
			// lblSpeedJ2
			// 
			resources.ApplyResources(this.lblSpeedJ2, "lblSpeedJ2");
			this.lblSpeedJ2.Name = "lblSpeedJ2";
			// 
			// lblZoneJ
			// 
			resources.ApplyResources(this.lblZoneJ, "lblZoneJ");
			this.lblZoneJ.Name = "lblZoneJ";
			// 
			// lblSpeedJ
			// 
			resources.ApplyResources(this.lblSpeedJ, "lblSpeedJ");
			this.lblSpeedJ.Name = "lblSpeedJ";
			// 
			// lblPosJ
			// 
			resources.ApplyResources(this.lblPosJ, "lblPosJ");
			this.tableLayoutPanel5.SetColumnSpan(this.lblPosJ, 2);
			this.lblPosJ.Name = "lblPosJ";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.gbxJMotion, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxMotionSetup, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.gbxLinCirSpeed, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.gbxLMotion, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbxCMotion, 2, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ABB_UCMotion
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tableLayoutPanel1);
			this.MinimumSize = new System.Drawing.Size(896, 529);
			this.Name = "ABB_UCMotion";
			this.gbxLinCirSpeed.ResumeLayout(false);
			this.gbxLinCirSpeed.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.gbxMotionSetup.ResumeLayout(false);
			this.gbxMotionSetup.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudZnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZne)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZnf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZnc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZnb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudZna)).EndInit();
			this.gbxCMotion.ResumeLayout(false);
			this.gbxCMotion.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).EndInit();
			this.gbxLMotion.ResumeLayout(false);
			this.gbxLMotion.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).EndInit();
			this.gbxJMotion.ResumeLayout(false);
			this.gbxJMotion.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSpeedJ2)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
