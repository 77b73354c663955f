/*
 * Shows and edits the Staubli joint, linear and circular motion settings held in the database's
 * GlobalsEntity. LoadPaneData reads the stored MotionEntity, falls back to defaults when the
 * entity is invalid or holds another setup type, and pushes each value into its control, clamped
 * to the control's range. SavePaneData reads every control back into a StaubliMotionSetup, stamps
 * the brand and saves the MotionSettings entity. The CheckedChanged handlers keep each leave/reach
 * pair enabled only while blending is selected. Every change handler marks the pane dirty only
 * after IsLoaded is set, so values written in during loading do not count as user edits.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;

using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.Database;
using Raltevio.SettingsUI.StatusBar;
using Raltevio.UI.Basic;
using Raltevio.RobotBrands.Properties;
using Raltevio.GUI;

namespace Raltevio.RobotBrands.Staubli
{
  /// <summary> Manages UI to display and set motion for the active robot </summary>
  internal class Staubli_UCMotion : UCGeneric
  {
    #region Instance Fields and Auto-Properties

    /// <summary> Required designer variable. </summary>
    private System.ComponentModel.Container components = null;
    #endregion

    #region Constructors

    /// <summary>
    /// InitializeComponent must run first, because the base-class calls and every later method read
    /// or write the designer-created controls.
    /// </summary>
    public Staubli_UCMotion(AddIn addIn)
      : base(addIn)
    {
      InitializeComponent();
      // Tags the inherited parameter set with NodeType.Motion before the pane is used.
      base.Params.SetFlag(NodeType.Motion);
      // This inherited flag is set to true here, and the only places this control calls
      // InformComponents are the two joint-to-linear handlers.
      this.hasInformDelegate = true;
    }

    #endregion

    #region Abstract Overrides

    /// <summary>
    /// The tab caption comes from the localized resources, not from any stored data.
    /// </summary>
    public override string GetLabel()
    {
      return Resources.MotionTab;
    }

    /// <summary>
    /// Fills status bar slots 0 and 1 with the base names of the current robot and tooling files,
    /// upper-cased; for example a stored name "cell_a.xml" shows as "CELL_A". When a stored name is
    /// null, GetFileNameWithoutExtension returns null and the ?? turns it into an empty string, so
    /// only the prefix is shown.
    /// </summary>
    protected override void ActivatePaneContent()
    {
      var nameRobotFile = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
      var nameSpindleFile = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;
      StatusBarService.ClearStatusbar();
      StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + nameRobotFile.ToUpperInvariant(), 0);
      StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + nameSpindleFile.ToUpperInvariant(), 1);
    }

    /// <summary>
    /// Leaving the pane saves every time, whether or not IsDirty is set, and the bool result of
    /// SavePaneData is discarded.
    /// </summary>
    protected override void DeactivatePaneContent()
    {
      SavePaneData();
    }

    protected override void LoadPaneData()
    {
      // Retrieve data from database
      GlobalsEntity globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
      // When no MotionSettings are stored, a new MotionEntity is built around globalsEntity so
      // that the validity check below has an object to test.
      MotionEntity motionEntity = globalsEntity.MotionSettings ?? new MotionEntity(globalsEntity);

      // Defaults are loaded when the entity reports itself invalid or its motion object is not a
      // StaubliMotionSetup, for example when the stored settings were saved with another setup
      // type.
      if (!motionEntity.IsValid || !(motionEntity.MotionTypeObject is StaubliMotionSetup))
      {
        LoadPaneDefaultValues();
        // LoadPaneDefaultValues loads its own GlobalsEntity and writes its result there, so this
        // line reads MotionSettings back from globalsEntity instead of keeping the local
        // motionEntity.
        motionEntity = globalsEntity.MotionSettings;
      }

      // Reads the typed setup that the blocks below copy into the controls.
      StaubliMotionSetup staubliMotionSetup = motionEntity.GetMotionTypeObject<StaubliMotionSetup>();

      // Joint Parameters 
      this.nudLeaveJ.Value = Math.Min(this.nudLeaveJ.Maximum, Math.Max(this.nudLeaveJ.Minimum, staubliMotionSetup.JointMotionData.LeaveValue));
      // Each stored value is clamped into the control's Minimum..Maximum range before assignment.
      // For example, a stored ReachValue of 1500 shows as 1000 (the designer maximum), and a later
      // save writes 1000 back. Setting Value can raise ValueChanged, but the handlers mark the
      // pane dirty only once IsLoaded is true.
      this.nudReachJ.Value = Math.Min(this.nudReachJ.Maximum, Math.Max(this.nudReachJ.Minimum, staubliMotionSetup.JointMotionData.ReachValue));
      // The designer sets Minimum 1 on nudJSpeed but no explicit Maximum, so the upper clamp uses
      // whatever Maximum that control has.
      this.nudJSpeed.Value = Math.Min(this.nudJSpeed.Maximum, Math.Max(this.nudJSpeed.Minimum, staubliMotionSetup.JointMotionData.MaxSpeed));
      this.nudAccJ.Value = Math.Min(this.nudAccJ.Maximum, Math.Max(this.nudAccJ.Minimum, staubliMotionSetup.JointMotionData.JointAcceleration));
      this.nudDeccJ.Value = Math.Min(this.nudDeccJ.Maximum, Math.Max(this.nudDeccJ.Minimum, staubliMotionSetup.JointMotionData.JointDeceleration));

      // Linear Parameters 
      this.nudLSpeed.Value = Math.Min(this.nudLSpeed.Maximum, Math.Max(this.nudLSpeed.Minimum, staubliMotionSetup.LinearMotionData.MaxSpeed));
      // Linear and circular acceleration and deceleration are stored in properties named
      // JointAcceleration and JointDeceleration on their own motion data.
      this.nudAccL.Value = Math.Min(this.nudAccL.Maximum, Math.Max(this.nudAccL.Minimum, staubliMotionSetup.LinearMotionData.JointAcceleration));
      this.nudDeccL.Value = Math.Min(this.nudDeccL.Maximum, Math.Max(this.nudDeccL.Minimum, staubliMotionSetup.LinearMotionData.JointDeceleration));

      // Circular Paramters
      this.nudCSpeed.Value = Math.Min(this.nudCSpeed.Maximum, Math.Max(this.nudCSpeed.Minimum, staubliMotionSetup.CircularMotionData.MaxSpeed));
      this.nudAccC.Value = Math.Min(this.nudAccC.Maximum, Math.Max(this.nudAccC.Minimum, staubliMotionSetup.CircularMotionData.JointAcceleration));
      this.nudDeccC.Value = Math.Min(this.nudDeccC.Maximum, Math.Max(this.nudDeccC.Minimum, staubliMotionSetup.CircularMotionData.JointDeceleration));

      // Setting Checked runs the wired CheckedChanged handlers when the state actually changes,
      // and those handlers enable or disable the joint leave/reach inputs to match UseBlend.
      if (!staubliMotionSetup.JointMotionData.UseBlend)
      {
        this.rbtnBlendJ0.Checked = true;
      }
      else //rbtnBlendJ1 Checked
      {
        this.rbtnBlendJ1.Checked = true;
      }

      // Checking the box runs On_cbxJointToLinear_CheckedChanged, which enables the speed input
      // only while conversion is on.
      this.cbxJointToLinear.Checked = staubliMotionSetup.JointMotionData.ConvertJointToLinear;
      // nudJointToLinear allows three decimals, and its designer Maximum is int.MaxValue, so the
      // upper clamp rarely changes a stored value.
      this.nudJointToLinear.Value = Math.Min(this.nudJointToLinear.Maximum, Math.Max(this.nudJointToLinear.Minimum, staubliMotionSetup.JointMotionData.JointToLinearSpeed));

      // Linear Blend
      this.nudLeaveL.Value = Math.Min(this.nudLeaveL.Maximum, Math.Max(this.nudLeaveL.Minimum, staubliMotionSetup.LinearMotionData.LeaveValue));
      // The leave and reach values are loaded even when blending is off; the inputs only appear
      // disabled in that case.
      this.nudReachL.Value = Math.Min(this.nudReachL.Maximum, Math.Max(this.nudReachL.Minimum, staubliMotionSetup.LinearMotionData.ReachValue));
      // Same pattern as the joint pair: the radio that gets checked decides the enabled state of
      // the linear leave/reach inputs.
      if (!staubliMotionSetup.LinearMotionData.UseBlend)
      {
        this.rbtnBlendL0.Checked = true;
      }
      else //rbtnBlendL1 Checked
      {
        this.rbtnBlendL1.Checked = true;
      }

      // Circular Blend
      this.nudLeaveC.Value = Math.Min(this.nudLeaveC.Maximum, Math.Max(this.nudLeaveC.Minimum, staubliMotionSetup.CircularMotionData.LeaveValue));
      // Same clamping as the other leave/reach inputs, against the circular controls' ranges.
      this.nudReachC.Value = Math.Min(this.nudReachC.Maximum, Math.Max(this.nudReachC.Minimum, staubliMotionSetup.CircularMotionData.ReachValue));
      // The circular radio pair sets the circular leave/reach enabled state the same way.
      if (!staubliMotionSetup.CircularMotionData.UseBlend)
      {
        this.rbtnBlendC0.Checked = true;
      }
      else //rbtnBlendC1 Checked
      {
        this.rbtnBlendC1.Checked = true;
      }
    }
    
    /// <summary>
    /// Returns true on every path and has no validation step; any failure in Load or Save surfaces
    /// as an exception from those calls.
    /// </summary>
    public override bool SavePaneData()
    {
      GlobalsEntity globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
      MotionEntity motionEntity = globalsEntity.MotionSettings ?? new MotionEntity(globalsEntity);
      // The brand is set on every save, including when an existing entity previously held another
      // brand.
      motionEntity.Brand = RobotBrandType.Staubli;

      // A new setup is used when none is stored or the stored one belongs to another brand.
      StaubliMotionSetup staubliMotionSetup = motionEntity.MotionTypeObject as StaubliMotionSetup ?? new StaubliMotionSetup();

      // Joint
      if (this.rbtnBlendJ0.Checked)
        staubliMotionSetup.JointMotionData.UseBlend = false;
      // These are two separate ifs, not an if/else. If neither radio is checked (for example after
      // ClearPaneSelection), UseBlend keeps whatever value the setup already held.
      if (this.rbtnBlendJ1.Checked)
        staubliMotionSetup.JointMotionData.UseBlend = true;
      // Leave and reach are written even while blending is off and their inputs are disabled, so
      // the last shown values are kept.
      staubliMotionSetup.JointMotionData.LeaveValue = this.nudLeaveJ.Value;
      staubliMotionSetup.JointMotionData.ReachValue = this.nudReachJ.Value;
      // The explicit decimal-to-uint conversion drops any fraction. These controls set no
      // DecimalPlaces, and their designer Minimum is 1, so for example 30 is stored as 30u.
      staubliMotionSetup.JointMotionData.MaxSpeed = (uint)this.nudJSpeed.Value;
      staubliMotionSetup.JointMotionData.JointAcceleration = (uint)this.nudAccJ.Value;
      staubliMotionSetup.JointMotionData.JointDeceleration = (uint)this.nudDeccJ.Value;
      staubliMotionSetup.JointMotionData.ConvertJointToLinear = this.cbxJointToLinear.Checked;
      // The speed stays a decimal, keeping the three decimals the control allows.
      staubliMotionSetup.JointMotionData.JointToLinearSpeed = this.nudJointToLinear.Value;

      // Linear
      staubliMotionSetup.LinearMotionData.MaxSpeed = (uint)this.nudLSpeed.Value;
      staubliMotionSetup.LinearMotionData.JointAcceleration = (uint)this.nudAccL.Value;
      staubliMotionSetup.LinearMotionData.JointDeceleration = (uint)this.nudDeccL.Value;

      // Circular
      staubliMotionSetup.CircularMotionData.MaxSpeed = (uint)this.nudCSpeed.Value;
      staubliMotionSetup.CircularMotionData.JointAcceleration = (uint)this.nudAccC.Value;
      staubliMotionSetup.CircularMotionData.JointDeceleration = (uint)this.nudDeccC.Value;

      // Linear Blend
      if (this.rbtnBlendL0.Checked)
        staubliMotionSetup.LinearMotionData.UseBlend = false;
      // Same two-if rule as the joint pair: with neither linear radio checked, the linear UseBlend
      // is left unchanged.
      if (this.rbtnBlendL1.Checked)
        staubliMotionSetup.LinearMotionData.UseBlend = true;
      staubliMotionSetup.LinearMotionData.LeaveValue = this.nudLeaveL.Value;
      staubliMotionSetup.LinearMotionData.ReachValue = this.nudReachL.Value;

      // Circular Blend
      if (this.rbtnBlendC0.Checked)
        staubliMotionSetup.CircularMotionData.UseBlend = false;
      // Same two-if rule for the circular pair.
      if (this.rbtnBlendC1.Checked)
        staubliMotionSetup.CircularMotionData.UseBlend = true;
      staubliMotionSetup.CircularMotionData.LeaveValue = this.nudLeaveC.Value;
      staubliMotionSetup.CircularMotionData.ReachValue = this.nudReachC.Value;

      // The setup is attached to the entity before the entity is assigned and saved; otherwise a
      // newly created setup would not be saved.
      motionEntity.MotionTypeObject = staubliMotionSetup;

      // Serialize to database
      globalsEntity.MotionSettings = motionEntity;
      // Only the MotionSettings entity is passed to Save, not the whole GlobalsEntity.
      DbFacade.Current.Save(globalsEntity.MotionSettings);
      return true;
    }

    /// <summary>
    /// Builds default Staubli settings and assigns them to the loaded GlobalsEntity without calling
    /// Save; they reach the database only when SavePaneData runs later.
    /// </summary>
    protected override void LoadPaneDefaultValues()
    {
      GlobalsEntity globalsEntity = DbFacade.Current.Load<GlobalsEntity>();
      MotionEntity motionEntity = globalsEntity.MotionSettings ?? new MotionEntity(globalsEntity);
      motionEntity.Brand = RobotBrandType.Staubli;
      // The ?? supplies a fresh setup when the typed getter returns null.
      StaubliMotionSetup staubliMotionSetup = motionEntity.GetMotionTypeObject<StaubliMotionSetup>() ?? new StaubliMotionSetup();

      // Joint
      staubliMotionSetup.JointMotionData.LeaveValue = 0.0M;
      staubliMotionSetup.JointMotionData.ReachValue = 0.0M;
      // Joint speed 50, acceleration 250 and deceleration 150 match the designer's initial values
      // for nudJSpeed, nudAccJ and nudDeccJ.
      staubliMotionSetup.JointMotionData.MaxSpeed = 50;
      staubliMotionSetup.JointMotionData.JointAcceleration = 250;
      staubliMotionSetup.JointMotionData.JointDeceleration = 150;
      staubliMotionSetup.JointMotionData.UseBlend = false;
      staubliMotionSetup.JointMotionData.ConvertJointToLinear = false;
      staubliMotionSetup.JointMotionData.JointToLinearSpeed = 0;

      // Linear
      staubliMotionSetup.LinearMotionData.LeaveValue = 0.0M;
      staubliMotionSetup.LinearMotionData.ReachValue = 0.0M;
      // Linear and circular speed, acceleration and deceleration are not set here; they keep the
      // values the setup already held or the values a new StaubliMotionSetup starts with.
      staubliMotionSetup.LinearMotionData.UseBlend = false;

      // Circular
      staubliMotionSetup.CircularMotionData.LeaveValue = 0.0M;
      staubliMotionSetup.CircularMotionData.ReachValue = 0.0M;
      staubliMotionSetup.CircularMotionData.UseBlend = false;

      motionEntity.MotionTypeObject = staubliMotionSetup;
      globalsEntity.MotionSettings = motionEntity;
    }

    /// <summary>
    /// Unchecks every radio button and the checkbox. The wired handlers then disable the dependent
    /// inputs and, once loaded, mark the pane dirty. After this, a save leaves each UseBlend flag
    /// as it was.
    /// </summary>
    protected override void ClearPaneSelection()
    {
      this.rbtnBlendJ0.Checked = false;
      this.rbtnBlendJ1.Checked = false;
      this.cbxJointToLinear.Checked = false;

      this.rbtnBlendL0.Checked = false;
      this.rbtnBlendL1.Checked = false;

      this.rbtnBlendC0.Checked = false;
      this.rbtnBlendC1.Checked = false;
    }

    /// <summary>
    /// Reapplies the images and localized texts that InitializeComponent and the resx also set. The
    /// images here come from the shared robotics resources, not this assembly's resources.
    /// </summary>
    [Obsolete("This should not be used anymore", false)]
    protected override void LoadResources(bool performLayout)
    {
      // Layout is suspended so that the many text changes do not trigger a relayout each;
      // ResumeLayout(false) then resumes without forcing an immediate layout.
      SuspendLayout();
      pbxCMS.Image = Raltevio.SharedResources.RmImage_Robotics.Motion_Circular48x48;
      pbxJMS.Image = Raltevio.SharedResources.RmImage_Robotics.Motion_Joint48x48;
      pbxLMS.Image = Raltevio.SharedResources.RmImage_Robotics.Motion_Linear48x48;

      gbxJMotion.Text = Resources.Motion_Staubli_JMotionGroupBox;
      gbxPLJ.Text = Resources.Motion_Staubli_PLJGroupBox;
      rbtnBlendJ0.Text = Resources.Motion_Staubli_BlendJ0;
      rbtnBlendJ1.Text = Resources.Motion_Staubli_BlendJ1;
      lblLeaveJ.Text = Resources.Motion_Staubli_LeaveJLabel;
      lblReachJ.Text = Resources.Motion_Staubli_ReachJLabel;

      gbxLMotion.Text = Resources.Motion_Staubli_LMotionGroupBox;
      gbxPLL.Text = Resources.Motion_Staubli_PLLGroupBox;
      rbtnBlendL0.Text = Resources.Motion_Staubli_BlendL0;
      rbtnBlendL1.Text = Resources.Motion_Staubli_BlendL1;
      lblLeaveL.Text = Resources.Motion_Staubli_LeaveLLabel;
      lblReachL.Text = Resources.Motion_Staubli_ReachLLabel;

      gbxCMotion.Text = Resources.Motion_Staubli_CMotionGroupBox;
      gbxPLC.Text = Resources.Motion_Staubli_PLCGroupBox;
      rbtnBlendC0.Text = Resources.Motion_Staubli_BlendC0;
      rbtnBlendC1.Text = Resources.Motion_Staubli_BlendC1;
      lblLeaveC.Text = Resources.Motion_Staubli_LeaveCLabel;
      lblReachC.Text = Resources.Motion_Staubli_ReachCLabel;

      gbxJSpeed.Text = Resources.Motion_Staubli_JSpeedGroupBox;
      lblJSpeed.Text = Resources.Motion_Staubli_JSpeedLabel;
      lblAccJ.Text = Resources.Motion_Staubli_AccJ;
      lblDecJ.Text = Resources.Motion_Staubli_DecJ;
      gbxJointToLinear.Text = Resources.Motion_Staubli_gbxJointToLinear;
      lblSpeedToLinear.Text = Resources.Motion_Staubli_lblSpeedToLinear;
      cbxJointToLinear.Text = Resources.Motion_Staubli_cbxJointToLinear;

      // The linear and circular speed groups reuse the joint-named resource strings, so all three
      // groups show the same captions.
      gbxLSpeed.Text = Resources.Motion_Staubli_JSpeedGroupBox;
      lblLSpeed.Text = Resources.Motion_Staubli_JSpeedLabel;
      lblAccL.Text = Resources.Motion_Staubli_AccJ;
      lblDecL.Text = Resources.Motion_Staubli_DecJ;
      
      gbxCSpeed.Text = Resources.Motion_Staubli_JSpeedGroupBox;
      lblCSpeed.Text = Resources.Motion_Staubli_JSpeedLabel;
      lblAccC.Text = Resources.Motion_Staubli_AccJ;
      lblDecC.Text = Resources.Motion_Staubli_DecJ;
      
      ResumeLayout(false);
    }
    #endregion

    #region Events Handlers

    /// <summary>
    /// Runs on both check and uncheck, and sets the joint leave/reach enabled state from J1's own
    /// Checked value.
    /// </summary>
    private void On_rbtnBlendJ1_CheckedChanged(object sender, EventArgs e)
    {
      if (this.rbtnBlendJ1.Checked)
      {
        this.lblLeaveJ.Enabled = true;
        this.nudLeaveJ.Enabled = true;
        this.lblReachJ.Enabled = true;
        this.nudReachJ.Enabled = true;
      }
      else
      {
        this.lblLeaveJ.Enabled = false;
        this.nudLeaveJ.Enabled = false;
        this.lblReachJ.Enabled = false;
        this.nudReachJ.Enabled = false;
      }

      // Values written by LoadPaneData arrive before IsLoaded is true, so only later changes count
      // as edits.
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    /// <summary>
    /// Disables the inputs whether J0 became checked or unchecked. When the selection switches, the
    /// final enabled state is the one set by whichever handler of the pair runs last.
    /// </summary>
    private void On_rbtnBlendJ0_CheckedChanged(object sender, EventArgs e)
    {
      this.lblLeaveJ.Enabled = false;
      this.nudLeaveJ.Enabled = false;
      this.lblReachJ.Enabled = false;
      this.nudReachJ.Enabled = false;

      if (this.IsLoaded)
        this.IsDirty = true;
    }


    private void On_rbtnBlendL1_CheckedChanged(object sender, EventArgs e)
    {
      // Linear counterpart of the J1 handler.
      if (this.rbtnBlendL1.Checked) // Enable Leave and Reach
      {
        this.lblLeaveL.Enabled = true;
        this.nudLeaveL.Enabled = true;
        this.lblReachL.Enabled = true;
        this.nudReachL.Enabled = true;
      }
      else
      {
        this.lblLeaveL.Enabled = false;
        this.nudLeaveL.Enabled = false;
        this.lblReachL.Enabled = false;
        this.nudReachL.Enabled = false;
      }

      if (this.IsLoaded)
        this.IsDirty = true;
    }

    /// <summary>
    /// Linear counterpart of the J0 handler: it disables on every state change.
    /// </summary>
    private void On_rbtnBlendL0_CheckedChanged(object sender, EventArgs e)
    {
      this.lblLeaveL.Enabled = false;
      this.nudLeaveL.Enabled = false;
      this.lblReachL.Enabled = false;
      this.nudReachL.Enabled = false;

      if (this.IsLoaded)
        this.IsDirty = true;
    }

    /// <summary>
    /// Circular counterpart of the J1 handler.
    /// </summary>
    private void On_rbtnBlendC1_CheckedChanged(object sender, EventArgs e)
    {
      if (this.rbtnBlendC1.Checked) // Enable Leave and Reach
      {
        this.lblLeaveC.Enabled = true;
        this.nudLeaveC.Enabled = true;
        this.lblReachC.Enabled = true;
        this.nudReachC.Enabled = true;
      }
      else
      {
        this.lblLeaveC.Enabled = false;
        this.nudLeaveC.Enabled = false;
        this.lblReachC.Enabled = false;
        this.nudReachC.Enabled = false;
      }

      if (this.IsLoaded)
        this.IsDirty = true;
    }


    /// <summary>
    /// Circular counterpart of the J0 handler.
    /// </summary>
    private void On_rbtnBlendC0_CheckedChanged(object sender, EventArgs e)
    {
      this.lblLeaveC.Enabled = false;
      this.nudLeaveC.Enabled = false;
      this.lblReachC.Enabled = false;
      this.nudReachC.Enabled = false;

      if (this.IsLoaded)
        this.IsDirty = true;
    }

    /// <summary>
    /// Like the other value handlers below, this one only records an edit; it does not validate or
    /// store the value until SavePaneData runs.
    /// </summary>
    private void On_nudLeaveC_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudReachC_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudReachL_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudLeaveL_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudDeccJ_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudAccJ_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudJSpeed_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }
    private void On_nudReachJ_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudLeaveJ_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudLSpeed_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudAccL_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudDeccL_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudCSpeed_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudAccC_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_nudDeccC_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
        this.IsDirty = true;
    }

    private void On_cbxJointToLinear_CheckedChanged(object sender, EventArgs e)
    {
      // The handler is wired only to cbxJointToLinear. It reads Checked through an as-cast of the
      // sender to the WinForms CheckBox type.
      var checkBox = (sender as System.Windows.Forms.CheckBox);
      this.nudJointToLinear.Enabled = checkBox.Checked;
      this.lblSpeedToLinear.Enabled = checkBox.Checked;

      if (this.IsLoaded)
      {
        // InformComponents is called before IsDirty is set, and only once loaded, so the initial
        // load does not notify anyone.
        this.InformComponents();
        this.IsDirty = true;
      }
    }

    private void On_nudJointToLinear_ValueChanged(object sender, EventArgs e)
    {
      if (this.IsLoaded)
      {
        // Speed edits notify components as well as marking dirty, unlike the other numeric inputs.
        this.InformComponents();
        this.IsDirty = true;
      }
    }

    #endregion

    #region IDisposable implementation

    /// <summary> Clean up any resources being used.</summary>
    protected override void Dispose(bool disposing)
    {
      // Follows the dispose pattern: the container is disposed only on an explicit Dispose, not
      // from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds three side-by-side groups in tableLayoutPanel1: joint in column 0, linear in column
    /// 1, circular in column 2. Each group stacks an icon, a blend panel and a speed panel, and the
    /// joint group adds the joint-to-linear panel. Designer ranges are 1..200 for linear and
    /// circular speed, 1..300 for acceleration and deceleration, and a Maximum of 1000 with three
    /// decimals for leave and reach. Initial values are joint 50/250/150 and linear and circular
    /// 30/80/30. Sizes and texts come from the resx through ApplyResources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Staubli_UCMotion));
      this.gbxCMotion = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel8 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.pbxCMS = new Raltevio.UI.Basic.PictureBox();
      this.gbxCSpeed = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel4 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.nudCSpeed = new Raltevio.UI.Basic.NumericUpDown();
      this.nudAccC = new Raltevio.UI.Basic.NumericUpDown();
      this.nudDeccC = new Raltevio.UI.Basic.NumericUpDown();
      this.lblAccC = new Raltevio.UI.Basic.Label();
      this.lblDecC = new Raltevio.UI.Basic.Label();
      this.lblCSpeed = new Raltevio.UI.Basic.Label();
      this.gbxPLC = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel7 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.lblLeaveC = new Raltevio.UI.Basic.Label();
      this.nudLeaveC = new Raltevio.UI.Basic.NumericUpDown();
      this.lblReachC = new Raltevio.UI.Basic.Label();
      this.nudReachC = new Raltevio.UI.Basic.NumericUpDown();
      this.rbtnBlendC0 = new Raltevio.UI.Basic.RadioButton();
      this.rbtnBlendC1 = new Raltevio.UI.Basic.RadioButton();
      this.gbxLMotion = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel6 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.pbxLMS = new Raltevio.UI.Basic.PictureBox();
      this.gbxPLL = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel9 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.lblLeaveL = new Raltevio.UI.Basic.Label();
      this.rbtnBlendL0 = new Raltevio.UI.Basic.RadioButton();
      this.rbtnBlendL1 = new Raltevio.UI.Basic.RadioButton();
      this.nudLeaveL = new Raltevio.UI.Basic.NumericUpDown();
      this.nudReachL = new Raltevio.UI.Basic.NumericUpDown();
      this.lblReachL = new Raltevio.UI.Basic.Label();
      this.gbxLSpeed = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel3 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.nudLSpeed = new Raltevio.UI.Basic.NumericUpDown();
      this.lblAccL = new Raltevio.UI.Basic.Label();
      this.lblLSpeed = new Raltevio.UI.Basic.Label();
      this.lblDecL = new Raltevio.UI.Basic.Label();
      this.nudAccL = new Raltevio.UI.Basic.NumericUpDown();
      this.nudDeccL = new Raltevio.UI.Basic.NumericUpDown();
      this.gbxJMotion = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel11 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.gbxJointToLinear = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel2 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.cbxJointToLinear = new Raltevio.UI.Basic.CheckBox();
      this.lblSpeedToLinear = new Raltevio.UI.Basic.Label();
      this.nudJointToLinear = new Raltevio.UI.Basic.NumericUpDown();
      this.pbxJMS = new Raltevio.UI.Basic.PictureBox();
      this.gbxJSpeed = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel10 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.lblJSpeed = new Raltevio.UI.Basic.Label();
      this.lblAccJ = new Raltevio.UI.Basic.Label();
      this.lblDecJ = new Raltevio.UI.Basic.Label();
      this.nudDeccJ = new Raltevio.UI.Basic.NumericUpDown();
      this.nudAccJ = new Raltevio.UI.Basic.NumericUpDown();
      this.nudJSpeed = new Raltevio.UI.Basic.NumericUpDown();
      this.gbxPLJ = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel5 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.rbtnBlendJ0 = new Raltevio.UI.Basic.RadioButton();
      this.rbtnBlendJ1 = new Raltevio.UI.Basic.RadioButton();
      this.lblLeaveJ = new Raltevio.UI.Basic.Label();
      this.lblReachJ = new Raltevio.UI.Basic.Label();
      this.nudReachJ = new Raltevio.UI.Basic.NumericUpDown();
      this.nudLeaveJ = new Raltevio.UI.Basic.NumericUpDown();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.gbxCMotion.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).BeginInit();
      this.gbxCSpeed.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAccC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudDeccC)).BeginInit();
      this.gbxPLC.SuspendLayout();
      this.tableLayoutPanel7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeaveC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReachC)).BeginInit();
      this.gbxLMotion.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).BeginInit();
      this.gbxPLL.SuspendLayout();
      this.tableLayoutPanel9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeaveL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReachL)).BeginInit();
      this.gbxLSpeed.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudLSpeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAccL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudDeccL)).BeginInit();
      this.gbxJMotion.SuspendLayout();
      this.tableLayoutPanel11.SuspendLayout();
      this.gbxJointToLinear.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudJointToLinear)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).BeginInit();
      this.gbxJSpeed.SuspendLayout();
      this.tableLayoutPanel10.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudDeccJ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAccJ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudJSpeed)).BeginInit();
      this.gbxPLJ.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudReachJ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeaveJ)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbxCMotion
      // 
      this.gbxCMotion.Controls.Add(this.tableLayoutPanel8);
      resources.ApplyResources(this.gbxCMotion, "gbxCMotion");
      this.gbxCMotion.ForeColor = System.Drawing.Color.Black;
      this.gbxCMotion.Name = "gbxCMotion";
      this.gbxCMotion.TabStop = false;
      // 
      // tableLayoutPanel8
      // 
      resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
      this.tableLayoutPanel8.Controls.Add(this.pbxCMS, 0, 0);
      this.tableLayoutPanel8.Controls.Add(this.gbxCSpeed, 0, 2);
      this.tableLayoutPanel8.Controls.Add(this.gbxPLC, 0, 1);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      // 
      // pbxCMS
      // 
      resources.ApplyResources(this.pbxCMS, "pbxCMS");
      this.pbxCMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Circular48x48;
      this.pbxCMS.Name = "pbxCMS";
      this.pbxCMS.TabStop = false;
      // 
      // gbxCSpeed
      // 
      resources.ApplyResources(this.gbxCSpeed, "gbxCSpeed");
      this.gbxCSpeed.Controls.Add(this.tableLayoutPanel4);
      this.gbxCSpeed.ForeColor = System.Drawing.Color.Black;
      this.gbxCSpeed.Name = "gbxCSpeed";
      this.gbxCSpeed.TabStop = false;
      // 
      // tableLayoutPanel4
      // 
      resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
      this.tableLayoutPanel4.Controls.Add(this.nudCSpeed, 1, 0);
      this.tableLayoutPanel4.Controls.Add(this.nudAccC, 1, 1);
      this.tableLayoutPanel4.Controls.Add(this.nudDeccC, 1, 2);
      this.tableLayoutPanel4.Controls.Add(this.lblAccC, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.lblDecC, 0, 2);
      this.tableLayoutPanel4.Controls.Add(this.lblCSpeed, 0, 0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      // 
      // nudCSpeed
      // 
      this.nudCSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudCSpeed.DisableSelectDelete = true;
      this.nudCSpeed.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudCSpeed, "nudCSpeed");
      this.nudCSpeed.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudCSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudCSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudCSpeed.Name = "nudCSpeed";
      this.nudCSpeed.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.nudCSpeed.ValueChanged += new System.EventHandler(this.On_nudCSpeed_ValueChanged);
      // 
      // nudAccC
      // 
      this.nudAccC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudAccC.DisableSelectDelete = true;
      this.nudAccC.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudAccC, "nudAccC");
      this.nudAccC.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudAccC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudAccC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudAccC.Name = "nudAccC";
      this.nudAccC.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
      this.nudAccC.ValueChanged += new System.EventHandler(this.On_nudAccC_ValueChanged);
      // 
      // nudDeccC
      // 
      this.nudDeccC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudDeccC.DisableSelectDelete = true;
      this.nudDeccC.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudDeccC, "nudDeccC");
      this.nudDeccC.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudDeccC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudDeccC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudDeccC.Name = "nudDeccC";
      this.nudDeccC.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.nudDeccC.ValueChanged += new System.EventHandler(this.On_nudDeccC_ValueChanged);
      // 
      // lblAccC
      // 
      resources.ApplyResources(this.lblAccC, "lblAccC");
      this.lblAccC.Name = "lblAccC";
      // 
      // lblDecC
      // 
      resources.ApplyResources(this.lblDecC, "lblDecC");
      this.lblDecC.Name = "lblDecC";
      // 
      // lblCSpeed
      // 
      resources.ApplyResources(this.lblCSpeed, "lblCSpeed");
      this.lblCSpeed.Name = "lblCSpeed";
      // 
      // gbxPLC
      // 
      resources.ApplyResources(this.gbxPLC, "gbxPLC");
      this.gbxPLC.Controls.Add(this.tableLayoutPanel7);
      this.gbxPLC.ForeColor = System.Drawing.Color.Black;
      this.gbxPLC.Name = "gbxPLC";
      this.gbxPLC.TabStop = false;
      // 
      // tableLayoutPanel7
      // 
      resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
      this.tableLayoutPanel7.Controls.Add(this.lblLeaveC, 0, 2);
      this.tableLayoutPanel7.Controls.Add(this.nudLeaveC, 1, 2);
      this.tableLayoutPanel7.Controls.Add(this.lblReachC, 0, 3);
      this.tableLayoutPanel7.Controls.Add(this.nudReachC, 1, 3);
      this.tableLayoutPanel7.Controls.Add(this.rbtnBlendC0, 0, 0);
      this.tableLayoutPanel7.Controls.Add(this.rbtnBlendC1, 0, 1);
      this.tableLayoutPanel7.Name = "tableLayoutPanel7";
      // 
      // lblLeaveC
      // 
      resources.ApplyResources(this.lblLeaveC, "lblLeaveC");
      this.lblLeaveC.Name = "lblLeaveC";
      // 
      // nudLeaveC
      // 
      this.nudLeaveC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudLeaveC.DecimalPlaces = 3;
      this.nudLeaveC.DisableSelectDelete = true;
      resources.ApplyResources(this.nudLeaveC, "nudLeaveC");
      this.nudLeaveC.ForeColor = System.Drawing.Color.Black;
      this.nudLeaveC.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudLeaveC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudLeaveC.Name = "nudLeaveC";
      this.nudLeaveC.ValueChanged += new System.EventHandler(this.On_nudLeaveC_ValueChanged);
      // 
      // lblReachC
      // 
      resources.ApplyResources(this.lblReachC, "lblReachC");
      this.lblReachC.Name = "lblReachC";
      // 
      // nudReachC
      // 
      this.nudReachC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudReachC.DecimalPlaces = 3;
      this.nudReachC.DisableSelectDelete = true;
      resources.ApplyResources(this.nudReachC, "nudReachC");
      this.nudReachC.ForeColor = System.Drawing.Color.Black;
      this.nudReachC.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudReachC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudReachC.Name = "nudReachC";
      this.nudReachC.ValueChanged += new System.EventHandler(this.On_nudReachC_ValueChanged);
      // 
      // rbtnBlendC0
      // 
      resources.ApplyResources(this.rbtnBlendC0, "rbtnBlendC0");
      this.tableLayoutPanel7.SetColumnSpan(this.rbtnBlendC0, 2);
      this.rbtnBlendC0.Name = "rbtnBlendC0";
      this.rbtnBlendC0.ReadOnly = false;
      this.rbtnBlendC0.CheckedChanged += new System.EventHandler(this.On_rbtnBlendC0_CheckedChanged);
      // 
      // rbtnBlendC1
      // 
      resources.ApplyResources(this.rbtnBlendC1, "rbtnBlendC1");
      this.tableLayoutPanel7.SetColumnSpan(this.rbtnBlendC1, 2);
      this.rbtnBlendC1.Name = "rbtnBlendC1";
      this.rbtnBlendC1.ReadOnly = false;
      this.rbtnBlendC1.CheckedChanged += new System.EventHandler(this.On_rbtnBlendC1_CheckedChanged);
      // 
      // gbxLMotion
      // 
      this.gbxLMotion.Controls.Add(this.tableLayoutPanel6);
      resources.ApplyResources(this.gbxLMotion, "gbxLMotion");
      this.gbxLMotion.ForeColor = System.Drawing.Color.Black;
      this.gbxLMotion.Name = "gbxLMotion";
      this.gbxLMotion.TabStop = false;
      // 
      // tableLayoutPanel6
      // 
      resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
      this.tableLayoutPanel6.Controls.Add(this.pbxLMS, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.gbxPLL, 0, 1);
      this.tableLayoutPanel6.Controls.Add(this.gbxLSpeed, 0, 2);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      // 
      // pbxLMS
      // 
      resources.ApplyResources(this.pbxLMS, "pbxLMS");
      this.pbxLMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Linear48x48;
      this.pbxLMS.Name = "pbxLMS";
      this.pbxLMS.TabStop = false;
      // 
      // gbxPLL
      // 
      resources.ApplyResources(this.gbxPLL, "gbxPLL");
      this.gbxPLL.Controls.Add(this.tableLayoutPanel9);
      this.gbxPLL.ForeColor = System.Drawing.Color.Black;
      this.gbxPLL.Name = "gbxPLL";
      this.gbxPLL.TabStop = false;
      // 
      // tableLayoutPanel9
      // 
      resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
      this.tableLayoutPanel9.Controls.Add(this.lblLeaveL, 0, 2);
      this.tableLayoutPanel9.Controls.Add(this.rbtnBlendL0, 0, 0);
      this.tableLayoutPanel9.Controls.Add(this.rbtnBlendL1, 0, 1);
      this.tableLayoutPanel9.Controls.Add(this.nudLeaveL, 1, 2);
      this.tableLayoutPanel9.Controls.Add(this.nudReachL, 1, 3);
      this.tableLayoutPanel9.Controls.Add(this.lblReachL, 0, 3);
      this.tableLayoutPanel9.Name = "tableLayoutPanel9";
      // 
      // lblLeaveL
      // 
      resources.ApplyResources(this.lblLeaveL, "lblLeaveL");
      this.lblLeaveL.Name = "lblLeaveL";
      // 
      // rbtnBlendL0
      // 
      resources.ApplyResources(this.rbtnBlendL0, "rbtnBlendL0");
      this.tableLayoutPanel9.SetColumnSpan(this.rbtnBlendL0, 2);
      this.rbtnBlendL0.Name = "rbtnBlendL0";
      this.rbtnBlendL0.ReadOnly = false;
      this.rbtnBlendL0.CheckedChanged += new System.EventHandler(this.On_rbtnBlendL0_CheckedChanged);
      // 
      // rbtnBlendL1
      // 
      resources.ApplyResources(this.rbtnBlendL1, "rbtnBlendL1");
      this.tableLayoutPanel9.SetColumnSpan(this.rbtnBlendL1, 2);
      this.rbtnBlendL1.Name = "rbtnBlendL1";
      this.rbtnBlendL1.ReadOnly = false;
      this.rbtnBlendL1.CheckedChanged += new System.EventHandler(this.On_rbtnBlendL1_CheckedChanged);
      // 
      // nudLeaveL
      // 
      this.nudLeaveL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudLeaveL.DecimalPlaces = 3;
      this.nudLeaveL.DisableSelectDelete = true;
      resources.ApplyResources(this.nudLeaveL, "nudLeaveL");
      this.nudLeaveL.ForeColor = System.Drawing.Color.Black;
      this.nudLeaveL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudLeaveL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudLeaveL.Name = "nudLeaveL";
      this.nudLeaveL.ValueChanged += new System.EventHandler(this.On_nudLeaveL_ValueChanged);
      // 
      // nudReachL
      // 
      this.nudReachL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudReachL.DecimalPlaces = 3;
      this.nudReachL.DisableSelectDelete = true;
      resources.ApplyResources(this.nudReachL, "nudReachL");
      this.nudReachL.ForeColor = System.Drawing.Color.Black;
      this.nudReachL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudReachL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudReachL.Name = "nudReachL";
      this.nudReachL.ValueChanged += new System.EventHandler(this.On_nudReachL_ValueChanged);
      // 
      // lblReachL
      // 
      resources.ApplyResources(this.lblReachL, "lblReachL");
      this.lblReachL.Name = "lblReachL";
      // 
      // gbxLSpeed
      // 
      resources.ApplyResources(this.gbxLSpeed, "gbxLSpeed");
      this.gbxLSpeed.Controls.Add(this.tableLayoutPanel3);
      this.gbxLSpeed.ForeColor = System.Drawing.Color.Black;
      this.gbxLSpeed.Name = "gbxLSpeed";
      this.gbxLSpeed.TabStop = false;
      // 
      // tableLayoutPanel3
      // 
      resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
      this.tableLayoutPanel3.Controls.Add(this.nudLSpeed, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.lblAccL, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.lblLSpeed, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.lblDecL, 0, 2);
      this.tableLayoutPanel3.Controls.Add(this.nudAccL, 1, 1);
      this.tableLayoutPanel3.Controls.Add(this.nudDeccL, 1, 2);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      // 
      // nudLSpeed
      // 
      this.nudLSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudLSpeed.DisableSelectDelete = true;
      this.nudLSpeed.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudLSpeed, "nudLSpeed");
      this.nudLSpeed.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudLSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudLSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudLSpeed.Name = "nudLSpeed";
      this.nudLSpeed.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.nudLSpeed.ValueChanged += new System.EventHandler(this.On_nudLSpeed_ValueChanged);
      // 
      // lblAccL
      // 
      resources.ApplyResources(this.lblAccL, "lblAccL");
      this.lblAccL.Name = "lblAccL";
      // 
      // lblLSpeed
      // 
      resources.ApplyResources(this.lblLSpeed, "lblLSpeed");
      this.lblLSpeed.Name = "lblLSpeed";
      // 
      // lblDecL
      // 
      resources.ApplyResources(this.lblDecL, "lblDecL");
      this.lblDecL.Name = "lblDecL";
      // 
      // nudAccL
      // 
      this.nudAccL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudAccL.DisableSelectDelete = true;
      this.nudAccL.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudAccL, "nudAccL");
      this.nudAccL.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudAccL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudAccL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudAccL.Name = "nudAccL";
      this.nudAccL.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
      this.nudAccL.ValueChanged += new System.EventHandler(this.On_nudAccL_ValueChanged);
      // 
      // nudDeccL
      // 
      this.nudDeccL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudDeccL.DisableSelectDelete = true;
      this.nudDeccL.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudDeccL, "nudDeccL");
      this.nudDeccL.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudDeccL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudDeccL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudDeccL.Name = "nudDeccL";
      this.nudDeccL.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.nudDeccL.ValueChanged += new System.EventHandler(this.On_nudDeccL_ValueChanged);
      // 
      // gbxJMotion
      // 
      this.gbxJMotion.Controls.Add(this.tableLayoutPanel11);
      resources.ApplyResources(this.gbxJMotion, "gbxJMotion");
      this.gbxJMotion.ForeColor = System.Drawing.Color.Black;
      this.gbxJMotion.Name = "gbxJMotion";
      this.gbxJMotion.TabStop = false;
      // 
      // tableLayoutPanel11
      // 
      resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
      this.tableLayoutPanel11.Controls.Add(this.gbxJointToLinear, 0, 3);
      this.tableLayoutPanel11.Controls.Add(this.pbxJMS, 0, 0);
      this.tableLayoutPanel11.Controls.Add(this.gbxJSpeed, 0, 2);
      this.tableLayoutPanel11.Controls.Add(this.gbxPLJ, 0, 1);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      // 
      // gbxJointToLinear
      // 
      resources.ApplyResources(this.gbxJointToLinear, "gbxJointToLinear");
      this.gbxJointToLinear.Controls.Add(this.tableLayoutPanel2);
      this.gbxJointToLinear.ForeColor = System.Drawing.Color.Black;
      this.gbxJointToLinear.Name = "gbxJointToLinear";
      this.gbxJointToLinear.TabStop = false;
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.Controls.Add(this.cbxJointToLinear, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.lblSpeedToLinear, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.nudJointToLinear, 1, 1);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      // 
      // cbxJointToLinear
      // 
      resources.ApplyResources(this.cbxJointToLinear, "cbxJointToLinear");
      this.tableLayoutPanel2.SetColumnSpan(this.cbxJointToLinear, 2);
      this.cbxJointToLinear.Name = "cbxJointToLinear";
      this.cbxJointToLinear.ReadOnly = false;
      this.cbxJointToLinear.CheckedChanged += new System.EventHandler(this.On_cbxJointToLinear_CheckedChanged);
      // 
      // lblSpeedToLinear
      // 
      resources.ApplyResources(this.lblSpeedToLinear, "lblSpeedToLinear");
      this.lblSpeedToLinear.Name = "lblSpeedToLinear";
      // 
      // nudJointToLinear
      // 
      this.nudJointToLinear.BackColor = System.Drawing.Color.White;
      this.nudJointToLinear.DecimalPlaces = 3;
      this.nudJointToLinear.DisableSelectDelete = true;
      resources.ApplyResources(this.nudJointToLinear, "nudJointToLinear");
      this.nudJointToLinear.ForeColor = System.Drawing.Color.Black;
      this.nudJointToLinear.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
      this.nudJointToLinear.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudJointToLinear.Name = "nudJointToLinear";
      this.nudJointToLinear.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudJointToLinear.ValueChanged += new System.EventHandler(this.On_nudJointToLinear_ValueChanged);
      // 
      // pbxJMS
      // 
      resources.ApplyResources(this.pbxJMS, "pbxJMS");
      this.pbxJMS.Image = global::Raltevio.RobotBrands.Properties.Resources.Motion_Joint48x48;
      this.pbxJMS.Name = "pbxJMS";
      this.pbxJMS.TabStop = false;
      // 
      // gbxJSpeed
      // 
      resources.ApplyResources(this.gbxJSpeed, "gbxJSpeed");
      this.gbxJSpeed.Controls.Add(this.tableLayoutPanel10);
      this.gbxJSpeed.ForeColor = System.Drawing.Color.Black;
      this.gbxJSpeed.Name = "gbxJSpeed";
      this.gbxJSpeed.TabStop = false;
      // 
      // tableLayoutPanel10
      // 
      resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
      this.tableLayoutPanel10.Controls.Add(this.lblJSpeed, 0, 0);
      this.tableLayoutPanel10.Controls.Add(this.lblAccJ, 0, 1);
      this.tableLayoutPanel10.Controls.Add(this.lblDecJ, 0, 2);
      this.tableLayoutPanel10.Controls.Add(this.nudDeccJ, 1, 2);
      this.tableLayoutPanel10.Controls.Add(this.nudAccJ, 1, 1);
      this.tableLayoutPanel10.Controls.Add(this.nudJSpeed, 1, 0);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      // 
      // lblJSpeed
      // 
      resources.ApplyResources(this.lblJSpeed, "lblJSpeed");
      this.lblJSpeed.Name = "lblJSpeed";
      // 
      // lblAccJ
      // 
      resources.ApplyResources(this.lblAccJ, "lblAccJ");
      this.lblAccJ.Name = "lblAccJ";
      // 
      // lblDecJ
      // 
      resources.ApplyResources(this.lblDecJ, "lblDecJ");
      this.lblDecJ.Name = "lblDecJ";
      // 
      // nudDeccJ
      // 
      this.nudDeccJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudDeccJ.DisableSelectDelete = true;
      this.nudDeccJ.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudDeccJ, "nudDeccJ");
      this.nudDeccJ.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudDeccJ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudDeccJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudDeccJ.Name = "nudDeccJ";
      this.nudDeccJ.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
      this.nudDeccJ.ValueChanged += new System.EventHandler(this.On_nudDeccJ_ValueChanged);
      // 
      // nudAccJ
      // 
      this.nudAccJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudAccJ.DisableSelectDelete = true;
      this.nudAccJ.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudAccJ, "nudAccJ");
      this.nudAccJ.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudAccJ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudAccJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudAccJ.Name = "nudAccJ";
      this.nudAccJ.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
      this.nudAccJ.ValueChanged += new System.EventHandler(this.On_nudAccJ_ValueChanged);
      // 
      // nudJSpeed
      // 
      this.nudJSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudJSpeed.DisableSelectDelete = true;
      this.nudJSpeed.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(this.nudJSpeed, "nudJSpeed");
      this.nudJSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudJSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudJSpeed.Name = "nudJSpeed";
      this.nudJSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.nudJSpeed.ValueChanged += new System.EventHandler(this.On_nudJSpeed_ValueChanged);
      // 
      // gbxPLJ
      // 
      resources.ApplyResources(this.gbxPLJ, "gbxPLJ");
      this.gbxPLJ.Controls.Add(this.tableLayoutPanel5);
      this.gbxPLJ.ForeColor = System.Drawing.Color.Black;
      this.gbxPLJ.Name = "gbxPLJ";
      this.gbxPLJ.TabStop = false;
      // 
      // tableLayoutPanel5
      // 
      resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
      this.tableLayoutPanel5.Controls.Add(this.rbtnBlendJ0, 0, 0);
      this.tableLayoutPanel5.Controls.Add(this.rbtnBlendJ1, 0, 1);
      this.tableLayoutPanel5.Controls.Add(this.lblLeaveJ, 0, 2);
      this.tableLayoutPanel5.Controls.Add(this.lblReachJ, 0, 3);
      this.tableLayoutPanel5.Controls.Add(this.nudReachJ, 1, 3);
      this.tableLayoutPanel5.Controls.Add(this.nudLeaveJ, 1, 2);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      // 
      // rbtnBlendJ0
      // 
      resources.ApplyResources(this.rbtnBlendJ0, "rbtnBlendJ0");
      this.tableLayoutPanel5.SetColumnSpan(this.rbtnBlendJ0, 2);
      this.rbtnBlendJ0.Name = "rbtnBlendJ0";
      this.rbtnBlendJ0.ReadOnly = false;
      this.rbtnBlendJ0.CheckedChanged += new System.EventHandler(this.On_rbtnBlendJ0_CheckedChanged);
      // 
      // rbtnBlendJ1
      // 
      resources.ApplyResources(this.rbtnBlendJ1, "rbtnBlendJ1");
      this.tableLayoutPanel5.SetColumnSpan(this.rbtnBlendJ1, 2);
      this.rbtnBlendJ1.Name = "rbtnBlendJ1";
      this.rbtnBlendJ1.ReadOnly = false;
      this.rbtnBlendJ1.CheckedChanged += new System.EventHandler(this.On_rbtnBlendJ1_CheckedChanged);
      // 
      // lblLeaveJ
      // 
      resources.ApplyResources(this.lblLeaveJ, "lblLeaveJ");
      this.lblLeaveJ.Name = "lblLeaveJ";
      // 
      // lblReachJ
      // 
      resources.ApplyResources(this.lblReachJ, "lblReachJ");
      this.lblReachJ.Name = "lblReachJ";
      // 
      // nudReachJ
      // 
      this.nudReachJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudReachJ.DecimalPlaces = 3;
      this.nudReachJ.DisableSelectDelete = true;
      resources.ApplyResources(this.nudReachJ, "nudReachJ");
      this.nudReachJ.ForeColor = System.Drawing.Color.Black;
      this.nudReachJ.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudReachJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudReachJ.Name = "nudReachJ";
      this.nudReachJ.ValueChanged += new System.EventHandler(this.On_nudReachJ_ValueChanged);
      // 
      // nudLeaveJ
      // 
      this.nudLeaveJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudLeaveJ.DecimalPlaces = 3;
      this.nudLeaveJ.DisableSelectDelete = true;
      resources.ApplyResources(this.nudLeaveJ, "nudLeaveJ");
      this.nudLeaveJ.ForeColor = System.Drawing.Color.Black;
      this.nudLeaveJ.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudLeaveJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudLeaveJ.Name = "nudLeaveJ";
      this.nudLeaveJ.ValueChanged += new System.EventHandler(this.On_nudLeaveJ_ValueChanged);
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.gbxJMotion, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.gbxCMotion, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.gbxLMotion, 1, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // Staubli_UCMotion
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.tableLayoutPanel1);
      this.MinimumSize = new System.Drawing.Size(896, 529);
      this.Name = "Staubli_UCMotion";
      this.gbxCMotion.ResumeLayout(false);
      this.gbxCMotion.PerformLayout();
      this.tableLayoutPanel8.ResumeLayout(false);
      this.tableLayoutPanel8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).EndInit();
      this.gbxCSpeed.ResumeLayout(false);
      this.gbxCSpeed.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAccC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudDeccC)).EndInit();
      this.gbxPLC.ResumeLayout(false);
      this.gbxPLC.PerformLayout();
      this.tableLayoutPanel7.ResumeLayout(false);
      this.tableLayoutPanel7.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeaveC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReachC)).EndInit();
      this.gbxLMotion.ResumeLayout(false);
      this.gbxLMotion.PerformLayout();
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).EndInit();
      this.gbxPLL.ResumeLayout(false);
      this.gbxPLL.PerformLayout();
      this.tableLayoutPanel9.ResumeLayout(false);
      this.tableLayoutPanel9.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeaveL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudReachL)).EndInit();
      this.gbxLSpeed.ResumeLayout(false);
      this.gbxLSpeed.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudLSpeed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAccL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudDeccL)).EndInit();
      this.gbxJMotion.ResumeLayout(false);
      this.gbxJMotion.PerformLayout();
      this.tableLayoutPanel11.ResumeLayout(false);
      this.tableLayoutPanel11.PerformLayout();
      this.gbxJointToLinear.ResumeLayout(false);
      this.gbxJointToLinear.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudJointToLinear)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).EndInit();
      this.gbxJSpeed.ResumeLayout(false);
      this.gbxJSpeed.PerformLayout();
      this.tableLayoutPanel10.ResumeLayout(false);
      this.tableLayoutPanel10.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudDeccJ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAccJ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudJSpeed)).EndInit();
      this.gbxPLJ.ResumeLayout(false);
      this.gbxPLJ.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudReachJ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudLeaveJ)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Controls that hold settings values are protected, so derived panes can reach them. Labels,
    /// images and layout panels below are private.
    /// </summary>
    protected GroupBox gbxCMotion;
    protected NumericUpDown nudLeaveC;
    protected RadioButton rbtnBlendC1;
    protected RadioButton rbtnBlendC0;
    protected NumericUpDown nudReachC;
    protected GroupBox gbxLMotion;
    protected NumericUpDown nudReachL;
    protected NumericUpDown nudLeaveL;
    protected RadioButton rbtnBlendL1;
    protected RadioButton rbtnBlendL0;
    protected GroupBox gbxJMotion;
    protected GroupBox gbxJSpeed;
    protected NumericUpDown nudDeccJ;
    protected NumericUpDown nudAccJ;
    protected NumericUpDown nudJSpeed;
    protected GroupBox gbxPLJ;
    protected NumericUpDown nudReachJ;
    protected NumericUpDown nudLeaveJ;
    protected RadioButton rbtnBlendJ1;
    protected RadioButton rbtnBlendJ0;
    protected GroupBox gbxPLL;
    protected GroupBox gbxPLC;
    protected GroupBox gbxLSpeed;
    protected NumericUpDown nudDeccL;
    protected NumericUpDown nudAccL;
    protected NumericUpDown nudLSpeed;
    protected GroupBox gbxCSpeed;
    protected NumericUpDown nudDeccC;
    protected NumericUpDown nudAccC;
    protected NumericUpDown nudCSpeed;
    protected GroupBox gbxJointToLinear;
    protected NumericUpDown nudJointToLinear;
    protected CheckBox cbxJointToLinear;
    private Label lblLeaveC;
    private Label lblReachC;
    private Label lblReachL;
    private Label lblLeaveL;
    private Label lblAccJ;
    private Label lblJSpeed;
    private Label lblReachJ;
    private Label lblLeaveJ;
    private PictureBox pbxJMS;
    private Label lblDecJ;
    private PictureBox pbxCMS;
    private Label lblDecL;
    private Label lblAccL;
    private Label lblLSpeed;
    private Label lblDecC;
    private Label lblAccC;
    private Label lblCSpeed;
    private Label lblSpeedToLinear;
    /// <summary>
    /// This panel is the plain WinForms TableLayoutPanel, while the nested panels use the
    /// Raltevio.UI.Basic type.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private PictureBox pbxLMS;
    private TableLayoutPanel tableLayoutPanel4;
    private TableLayoutPanel tableLayoutPanel3;
    private TableLayoutPanel tableLayoutPanel2;
    private TableLayoutPanel tableLayoutPanel8;
    private TableLayoutPanel tableLayoutPanel7;
    private TableLayoutPanel tableLayoutPanel6;
    private TableLayoutPanel tableLayoutPanel9;
    private TableLayoutPanel tableLayoutPanel5;
    private TableLayoutPanel tableLayoutPanel11;
    private TableLayoutPanel tableLayoutPanel10;
    #endregion
  }
}
