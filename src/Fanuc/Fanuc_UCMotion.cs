/*
 * Settings panel that edits the Fanuc motion parameters for joint, linear and circular moves and
 * keeps them in the database inside the global motion settings. LoadPaneData reads the
 * GlobalsEntity. If the stored motion object is invalid or is not a FanucMotionSetup, it runs
 * LoadPaneDefaultValues first, then copies each value into its control, clamped to that control's
 * range. SavePaneData does the reverse: it reads every control into a FanucMotionSetup, attaches
 * it to the MotionEntity and saves that entity, and DeactivatePaneContent calls it each time the
 * panel is deactivated. The event handlers enable each CNT and acceleration input only while its
 * option is chosen, and they set IsDirty only when IsLoaded is true, so filling the controls in
 * code does not count as a user change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Raltevio.UI.Basic;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.Core.Database;
using Raltevio.Core.Database.Types;
using Raltevio.GUI;
using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Raltevio.Database;
using Raltevio.SharedResources;
using Raltevio.RobotBrands.Properties;


namespace Raltevio.RobotBrands.Fanuc
{
  /// <summary>
  /// UC for set the Motion options.
  /// </summary>
  internal class Fanuc_UCMotion : UCGeneric
  {
    #region · Initialization ·

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="addIn">Parameter to initialize the addIn class properties.</param>
    public Fanuc_UCMotion (AddIn addIn) : base (addIn)
    {
      // Builds every child control, sets the designer ranges and wires all CheckedChanged and
      // ValueChanged handlers. Every other member uses these control fields, so this call has to
      // come first.
      InitializeComponent ();
      Params.SetFlag (NodeType.PostOutput); // to have the UC in Settings
      hasInformDelegate = true;
    }

    /// <summary>
    /// The tab caption comes from the localized resources, not from any designer text.
    /// </summary>
    public override string GetLabel () { return Properties.Resources.MotionTab; }
    #endregion


    #region · Override methods ·

    /// <summary>
    /// Panel is being activated.
    /// </summary>
    protected override void ActivatePaneContent ()
    {
      // Path.GetFileNameWithoutExtension returns null for a null path, so the ?? below turns a
      // missing robot or spindle file name into an empty string. The status text then shows only
      // the prefix. Example: "C:\cells\arm01.rob" becomes "arm01", which is shown as "ARM01" after
      // ToUpperInvariant.
      var robotName = DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName;
      string robotSimpleName = Path.GetFileNameWithoutExtension (robotName) ?? string.Empty;
      var spindleName = DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName;
      var spindleSimpleName = (Path.GetFileNameWithoutExtension (spindleName)) ?? string.Empty;
      // The status bar is cleared first so text left by a previous panel does not stay. The robot
      // text is then set with index 0 and the tooling text with index 1.
      SettingsUI.StatusBar.StatusBarService.ClearStatusbar();
      SettingsUI.StatusBar.StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotSimpleName.ToUpperInvariant(), 0);
      SettingsUI.StatusBar.StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + spindleSimpleName.ToUpperInvariant(), 1);
    }

    /// <summary>
    /// Panel is being deactivated.
    /// </summary>
    protected override void DeactivatePaneContent ()
    {
      // Saves on every deactivation, whether or not IsDirty is set, so leaving the panel always
      // writes the current control values to the database.
      SavePaneData ();
    }

    /// <summary>
    /// Read data from database to initialize the backfields.
    /// </summary>
    protected override void LoadPaneData ()
    {
      // A null MotionSettings is replaced by a new MotionEntity bound to this GlobalsEntity, so
      // the validity and type checks below always have an object to test.
      GlobalsEntity entity = DbFacade.Current.Load<GlobalsEntity>();
      MotionEntity motionEntity = entity.MotionSettings ?? new MotionEntity(entity);
      // An invalid entity is reset to defaults on the GlobalsEntity instance loaded here, and
      // motionEntity is read again from it, so the reads below get the defaults.
      if (!motionEntity.IsValid || !(motionEntity.MotionTypeObject is FanucMotionSetup))
      {
        // Runs both when the stored settings fail IsValid and when MotionTypeObject holds any type
        // other than FanucMotionSetup, so settings stored for another brand are never shown as
        // Fanuc values.
        LoadPaneDefaultValues();
        motionEntity = entity.MotionSettings;
      }

      // At this point the motion object has passed the FanucMotionSetup type check, or it has just
      // been filled by LoadPaneDefaultValues.
      FanucMotionSetup ms = motionEntity.GetMotionTypeObject<FanucMotionSetup>();
      // Each stored value is clamped into the control's Minimum..Maximum before assignment,
      // because setting NumericUpDown.Value outside that range throws ArgumentOutOfRangeException.
      // Example with nudACCJ (1..200): a stored 250 becomes Math.Min(200, Math.Max(1, 250)) = 200,
      // and a stored 0 becomes 1.
      nudCNTJ.Value = Math.Min(nudCNTJ.Maximum, Math.Max(nudCNTJ.Minimum, ms.JointMotionData.CNTValue));
      nudACCJ.Value = Math.Min(nudACCJ.Maximum, Math.Max(nudACCJ.Minimum, ms.JointMotionData.ACCValue));
      nudMaxJointSpeed.Value = Math.Min(nudMaxJointSpeed.Maximum, Math.Max(nudMaxJointSpeed.Minimum, ms.JointMotionData.MaxJointSpeed));
      // Setting Checked raises On_chkACCJ_CheckedChanged, which enables or disables the
      // acceleration label and input to match. That handler changes IsDirty only if IsLoaded is
      // already true.
      chkACCJ.Checked = ms.JointMotionData.UseAcceleration;
      // TerminationType is stored as uint, so each enum case is cast for the comparison. A stored
      // value that matches none of the three cases checks no button and leaves the group as it
      // was.
      switch (ms.JointMotionData.TerminationType)
      {
        case (uint)TerminationType.NoTermination:
          // Checking a button raises its CheckedChanged handler, which sets the enabled state of
          // the CNT label and input. The same happens in the linear and circular switches below.
          rbtnNoTermJ.Checked = true;
          break;
        case (uint)TerminationType.Fine:
          rbtnFineJ.Checked = true;
          break;
        case (uint)TerminationType.Continous:
          rbtnCNTJ.Checked = true;
          break;
      }

      // nudACCL is limited to 1..200 by the designer. nudCNTL gets no range in
      // InitializeComponent, so its bounds come from the resources or from the control itself.
      nudACCL.Value = Math.Min(nudACCL.Maximum, Math.Max(nudACCL.Minimum, ms.LinearMotionData.ACCValue));
      nudCNTL.Value = Math.Min(nudCNTL.Maximum, Math.Max(nudCNTL.Minimum, ms.LinearMotionData.CNTValue));
      chkACCL.Checked = ms.LinearMotionData.UseAcceleration;
      // UsePTPmotion is edited through chkPTHL, which sits in the linear group box outside the
      // termination group.
      chkPTHL.Checked = ms.LinearMotionData.UsePTPmotion;
      switch (ms.LinearMotionData.TerminationType)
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

      // The joint-to-linear option and its speed are stored on JointMotionData, although they
      // appear in their own group box.
      cbxJointToLinear.Checked = ms.JointMotionData.ConvertJointToLinear;
      // nudJointToLinearSpeed has three decimal places and a Maximum of 2147483647. SavePaneData
      // writes its value back without a cast, so a fraction such as 12.345 is kept, unlike the
      // uint fields.
      nudJointToLinearSpeed.Value = Math.Min(nudJointToLinearSpeed.Maximum, Math.Max(nudJointToLinearSpeed.Minimum, ms.JointMotionData.JointToLinearSpeed));

      // Circular moves have CNT, acceleration and termination but no speed or point-to-point
      // setting.
      nudCNTC.Value = Math.Min(nudCNTC.Maximum, Math.Max(nudCNTC.Minimum, ms.CircularMotionData.CNTValue));
      nudACCC.Value = Math.Min(nudACCC.Maximum, Math.Max(nudACCC.Minimum, ms.CircularMotionData.ACCValue));
      chkACCC.Checked = ms.CircularMotionData.UseAcceleration;
      switch (ms.CircularMotionData.TerminationType)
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
    }

    /// <summary>
    /// Write the data from backfields to database
    /// </summary>
    /// <returns> True </returns>
    public override bool SavePaneData ()
    {
      // Works on the stored entity, so any MotionEntity fields this panel does not edit keep their
      // stored values when it is saved.
      GlobalsEntity entity = DbFacade.Current.Load<GlobalsEntity>();
      MotionEntity motionEntity = entity.MotionSettings ?? new MotionEntity(entity);
      

      // The brand is set to Fanuc on every save, whatever the stored entity held before.
      motionEntity.Brand = RobotBrandType.Fanuc;

      // If no FanucMotionSetup is returned, a new one is created, so ms is never null in the
      // assignments below.
      FanucMotionSetup ms = motionEntity.GetMotionTypeObject<FanucMotionSetup>() ?? new FanucMotionSetup();

      // Control values are decimals and are cast to uint, which drops any fractional part (37.9
      // would be stored as 37). The designer range of 1..200 keeps the ACC values positive.
      ms.JointMotionData.CNTValue = (uint)nudCNTJ.Value;
      ms.JointMotionData.ACCValue = (uint)nudACCJ.Value;
      ms.JointMotionData.MaxJointSpeed = (uint)nudMaxJointSpeed.Value;
      ms.JointMotionData.UseAcceleration = chkACCJ.Checked;
      // If none of the three buttons is checked, for example after ClearPaneSelection,
      // TerminationType keeps whatever value ms already held.
      if (rbtnNoTermJ.Checked)
        ms.JointMotionData.TerminationType = (uint)TerminationType.NoTermination;
      else if (rbtnFineJ.Checked)
        ms.JointMotionData.TerminationType = (uint)TerminationType.Fine;
      else if (rbtnCNTJ.Checked)
        ms.JointMotionData.TerminationType = (uint)TerminationType.Continous;

      // Same mapping for the linear group. Here too, an empty selection leaves the previous linear
      // termination type in place.
      if (rbtnNoTermL.Checked)
        ms.LinearMotionData.TerminationType = (uint)TerminationType.NoTermination;
      else if (rbtnFineL.Checked)
        ms.LinearMotionData.TerminationType = (uint)TerminationType.Fine;
      else if (rbtnCNTL.Checked)
        ms.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

      // The joint-to-linear checkbox and speed are saved whether or not the speed input is
      // enabled.
      ms.JointMotionData.ConvertJointToLinear = cbxJointToLinear.Checked;
      ms.JointMotionData.JointToLinearSpeed = nudJointToLinearSpeed.Value;

      // Linear CNT and ACC are written even when their inputs are disabled, so a hidden value is
      // kept for when the option is chosen again.
      ms.LinearMotionData.CNTValue = (uint)nudCNTL.Value;
      ms.LinearMotionData.ACCValue = (uint)nudACCL.Value;
      ms.LinearMotionData.UseAcceleration = chkACCL.Checked;
      ms.LinearMotionData.UsePTPmotion = chkPTHL.Checked;

      // Circular termination follows the same three-way mapping. CNT and ACC are written after it,
      // so the order of these writes does not affect the result.
      if (rbtnNoTermC.Checked)
        ms.CircularMotionData.TerminationType = (uint)TerminationType.NoTermination;
      else if (rbtnFineC.Checked)
        ms.CircularMotionData.TerminationType = (uint)TerminationType.Fine;
      else if (rbtnCNTC.Checked)
        ms.CircularMotionData.TerminationType = (uint)TerminationType.Continous;
      ms.CircularMotionData.CNTValue = (uint)nudCNTC.Value;
      ms.CircularMotionData.ACCValue = (uint)nudACCC.Value;
      ms.CircularMotionData.UseAcceleration = chkACCC.Checked;





      // The setup is attached to the entity and the entity back to GlobalsEntity before saving.
      // Only entity.MotionSettings is passed to Save.
      motionEntity.MotionTypeObject = ms;
      entity.MotionSettings = motionEntity;
      DbFacade.Current.Save (entity.MotionSettings);
      // Every path returns true. No failure is reported through the return value.
      return true;
    }
    #endregion

    
    #region · Private virtual methods

    /// <summary>
    /// Clear all settings from panel.
    /// </summary>
    protected override void ClearPaneSelection ()
    {
      // Unchecking a checked radio button raises its CheckedChanged handler, so the CNT inputs are
      // disabled. For the Fine and no-termination buttons, IsDirty is also set if IsLoaded is
      // true.
      rbtnNoTermJ.Checked = false;
      rbtnFineJ.Checked = false;
      rbtnCNTJ.Checked = false;

      rbtnNoTermL.Checked = false;
      rbtnFineL.Checked = false;
      rbtnCNTL.Checked = false;

      rbtnNoTermC.Checked = false;
      rbtnFineC.Checked = false;
      rbtnCNTC.Checked = false;

      // Only the radio buttons and the joint-to-linear pair are reset here. The CNT and ACC
      // numbers and the acceleration checkboxes keep their values.
      cbxJointToLinear.Checked = false;
      // Unchecking cbxJointToLinear first disables the speed input through its handler, and then
      // the value is set to zero.
      nudJointToLinearSpeed.Value = 0.0M;
    }

    /// <summary>
    /// Set the default values.
    /// </summary>
    protected override void LoadPaneDefaultValues()
    {
      // Defaults are written only into the GlobalsEntity loaded here. This method calls no Save,
      // so they reach the database only through a later SavePaneData.
      GlobalsEntity entity = DbFacade.Current.Load<GlobalsEntity>();
      MotionEntity motionEntity = entity.MotionSettings ?? new MotionEntity(entity);
      // The brand is set before the setup object is fetched, as in SavePaneData.
      motionEntity.Brand = RobotBrandType.Fanuc;

      // An existing FanucMotionSetup is reused and overwritten field by field. Otherwise a fresh
      // one is created.
      FanucMotionSetup ms = motionEntity.GetMotionTypeObject<FanucMotionSetup>() ?? new FanucMotionSetup();

      // Joint defaults are CNT 0, ACC 100, maximum joint speed 50, acceleration off, Fine
      // termination, and joint-to-linear off with speed 0. The 100 and 50 match the initial
      // designer values of nudACCJ and nudMaxJointSpeed.
      ms.JointMotionData.CNTValue = 0;
      ms.JointMotionData.ACCValue = 100;
      ms.JointMotionData.MaxJointSpeed = 50;
      ms.JointMotionData.UseAcceleration = false;
      ms.JointMotionData.TerminationType = (uint)TerminationType.Fine;
      ms.JointMotionData.ConvertJointToLinear = false;
      ms.JointMotionData.JointToLinearSpeed = 0;

      // Linear and circular moves default to continuous termination, while joint moves default to
      // Fine. UsePTPmotion starts off.
      ms.LinearMotionData.CNTValue = 0;
      ms.LinearMotionData.ACCValue = 100;
      ms.LinearMotionData.UseAcceleration = false;
      ms.LinearMotionData.UsePTPmotion = false;
      ms.LinearMotionData.TerminationType = (uint)TerminationType.Continous;

      ms.CircularMotionData.CNTValue = 0;
      ms.CircularMotionData.ACCValue = 100;
      ms.CircularMotionData.UseAcceleration = false;
      ms.CircularMotionData.TerminationType = (uint)TerminationType.Continous;

      // Attaching ms and the entity is what lets LoadPaneData read the defaults back through
      // entity.MotionSettings.
      motionEntity.MotionTypeObject = ms;
      entity.MotionSettings = motionEntity;
    }
    #endregion

    #region · Components ·

    /// <summary>
    /// Loads the resources.
    /// </summary>
    [System.Obsolete("This should not be used anymore", false)]
    protected override void LoadResources (bool performLayout)
    {
      // Layout is suspended while captions and images change, so the panel does not lay itself out
      // once per assignment. ResumeLayout(false) at the end turns layout back on without forcing
      // an immediate pass.
      SuspendLayout();



      // The base class runs its own resource loading before the panel-specific images and captions
      // below.
      base.LoadResources (performLayout);
      // These images replace the ones InitializeComponent assigned from Properties.Resources.
      pbxCMS.Image = RmImage_Robotics.Motion_Circular48x48;
      pbxJMS.Image = RmImage_Robotics.Motion_Joint48x48;
      pbxLMS.Image = RmImage_Robotics.Motion_Linear48x48;
     
      // Captions come from Resources, so they override any text that ApplyResources set during
      // InitializeComponent.
      gbxJMotion.Text = Resources.Motion_Fanuc_JMotionGroupBox;
      gbxTermJ.Text = Resources.Motion_Fanuc_TermJGroupBox;
      rbtnNoTermJ.Text = Resources.Motion_Fanuc_NoTermJ;
      rbtnFineJ.Text = Resources.Motion_Fanuc_FineJ;
      rbtnCNTJ.Text = Resources.Motion_Fanuc_CNTJ;
      lblCNTJ.Text = Resources.Motion_Fanuc_CNTJLabel;
      chkACCJ.Text = Resources.Motion_Fanuc_ACCJ;
      lblACCJ.Text = Resources.Motion_Fanuc_ACCJLabel;
      gbxLMotion.Text = Resources.Motion_Fanuc_LMotionGroupBox;
      gbxTermL.Text = Resources.Motion_Fanuc_TermLGroupBox;
      rbtnNoTermL.Text = Resources.Motion_Fanuc_NoTermL;
      rbtnFineL.Text = Resources.Motion_Fanuc_FineL;
      rbtnCNTL.Text = Resources.Motion_Fanuc_CNTL;
      lblCNTL.Text = Resources.Motion_Fanuc_CNTLLabel;
      chkACCL.Text = Resources.Motion_Fanuc_ACCL;
      lblACCL.Text = Resources.Motion_Fanuc_ACCLLabel;
      gbxCMotion.Text = Resources.Motion_Fanuc_CMotionGroupBox;
      gbxTermC.Text = Resources.Motion_Fanuc_TermCGroupBox;
      rbtnNoTermC.Text = Resources.Motion_Fanuc_NoTermC;
      rbtnFineC.Text = Resources.Motion_Fanuc_FineC;
      rbtnCNTC.Text = Resources.Motion_Fanuc_CNTC;
      lblCNTC.Text = Resources.Motion_Fanuc_CNTCLabel;
      chkACCC.Text = Resources.Motion_Fanuc_ACCC;
      lblACCC.Text = Resources.Motion_Fanuc_ACCCLabel;
      gbxJSpeed.Text = Resources.Motion_Fanuc_JSpeedGroupBox;
      lblJSpeed.Text = Resources.Motion_Fanuc_JSpeed;
      chkPTHL.Text = Resources.Motion_Fanuc_PTHL;

      // The joint-to-linear group, its checkbox and its speed label get their captions here as
      // well.
      gbxJointToLinear.Text = Resources.Motion_Fanuc_gbxJointToLinear;
      lblSpeedToLinear.Text = Resources.Motion_Fanuc_lblSpeedToLinear;
      cbxJointToLinear.Text = Resources.Motion_Fanuc_cbxJointToLinear;

      // Balances the SuspendLayout at the top of the method.
      ResumeLayout(false);
    }
    #endregion

    #region EventHandler from Left joint move

    #region EventHandlers from Joint
    /// <summary>
    /// Fires both when CNT becomes checked and when another option unchecks it, so the CNT label
    /// and input follow the button's state in both directions.
    /// </summary>
    private void On_rbtnCNTJ_CheckedChanged (object sender, EventArgs e)
    {
      if (rbtnCNTJ.Checked)
      {
        lblCNTJ.Enabled = true;      
        nudCNTJ.Enabled = true;

      }
      else
      {
        lblCNTJ.Enabled = false;
        nudCNTJ.Enabled = false;
      }
      // This guard keeps changes made in code while the panel is loading from marking it dirty.
      // Every handler below uses the same guard.
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Disables the CNT input whether Fine is being checked or unchecked. When the user switches
    /// from Fine to CNT, the input ends up enabled only because On_rbtnCNTJ_CheckedChanged also
    /// runs and enables it.
    /// </summary>
    private void On_rbtnFineJ_CheckedChanged (object sender, EventArgs e)
    {
      lblCNTJ.Enabled = false;
      nudCNTJ.Enabled = false;
      if(IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Same as the Fine handler: the CNT value only applies to continuous termination, so it is
    /// disabled for no-termination.
    /// </summary>
    private void On_rbtnNoTermJ_CheckedChanged (object sender, EventArgs e)
    {
      lblCNTJ.Enabled = false;
      nudCNTJ.Enabled = false;
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// The acceleration value is editable only while the acceleration checkbox is checked. The
    /// stored ACC value is still saved when the box is unchecked.
    /// </summary>
    private void On_chkACCJ_CheckedChanged (object sender, EventArgs e)
    {
      if (chkACCJ.Checked)
      {
        lblACCJ.Enabled = true;
        nudACCJ.Enabled = true;
      }
      else
      {
        lblACCJ.Enabled = false;
        nudACCJ.Enabled = false;
      }
      if (IsLoaded)
        IsDirty = true;
    }
    #endregion

    #region EventHandlers from Linear
    /// <summary>
    /// Linear counterpart of the joint acceleration handler, with the same enable rule and the same
    /// dirty guard.
    /// </summary>
    private void On_chkACCL_CheckedChanged (object sender, EventArgs e)
    {
      if (chkACCL.Checked)
      {
        lblACCL.Enabled = true;
        nudACCL.Enabled = true;
      }
      else
      {
        lblACCL.Enabled = false;
        nudACCL.Enabled = false;
      }
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Enables the linear CNT input only while continuous termination is chosen, and disables it
    /// when another option takes over.
    /// </summary>
    private void On_rbtnCNTL_CheckedChanged (object sender, EventArgs e)
    {
      if (rbtnCNTL.Checked)
      {
        lblCNTL.Enabled = true;
        nudCNTL.Enabled = true;
      }
      else
      {
        lblCNTL.Enabled = false;
        nudCNTL.Enabled = false;
      }
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Disables the linear CNT input on both check and uncheck, leaving the final state to the CNT
    /// handler.
    /// </summary>
    private void On_rbtnFineL_CheckedChanged (object sender, EventArgs e)
    {
      lblCNTL.Enabled = false;
      nudCNTL.Enabled = false;
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Same behaviour for linear no-termination.
    /// </summary>
    private void On_rbtnNoTermL_CheckedChanged (object sender, EventArgs e)
    {
      lblCNTL.Enabled = false;
      nudCNTL.Enabled = false;
      if (IsLoaded)
        IsDirty = true;
    }
    #endregion

    #region EventHandler from Circular
    /// <summary>
    /// Circular counterpart of the acceleration handlers.
    /// </summary>
    private void On_chkACCC_CheckedChanged (object sender, EventArgs e)
    {
      if (chkACCC.Checked)
      {
        lblACCC.Enabled = true;
        nudACCC.Enabled = true;
      }
      else
      {
        lblACCC.Enabled = false;
        nudACCC.Enabled = false;
      }
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// This handler leaves IsDirty alone. Because radio buttons in a group raise
    /// CheckedChanged on both the old and the new choice, selecting continuous is usually tracked
    /// by the other button's handler.
    /// </summary>
    private void On_rbtnCNTC_CheckedChanged (object sender, EventArgs e)
    {
      if (rbtnCNTC.Checked)
      {
        lblCNTC.Enabled = true;
        nudCNTC.Enabled = true;
      }
      else
      {
        lblCNTC.Enabled = false;
        nudCNTC.Enabled = false;
      }
    }
    /// <summary>
    /// This handler only sets the enabled state. It is not wired directly:
    /// On_rbtnFineC_CheckedCommitted is attached to rbtnFineC, marks the panel dirty, and then
    /// calls this.
    /// </summary>
    private void On_rbtnFineC_CheckedChanged (object sender, EventArgs e)
    {
      lblCNTC.Enabled = false;
      nudCNTC.Enabled = false;
    }

    /// <summary>
    /// This is the handler attached to rbtnFineC.CheckedChanged. The dirty mark is set before the
    /// enabled state, and the sender and event arguments are passed on unchanged.
    /// </summary>
    private void On_rbtnFineC_CheckedCommitted (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
      On_rbtnFineC_CheckedChanged(sender, e);
    }

    /// <summary>
    /// Disables the circular CNT input and marks the panel dirty, with the same behaviour as the
    /// joint and linear no-termination handlers.
    /// </summary>
    private void On_rbtnNoTermC_CheckedChanged (object sender, EventArgs e)
    {
      lblCNTC.Enabled = false;
      nudCNTC.Enabled = false;
      if (IsLoaded)
        IsDirty = true;
    }
    #endregion

    #region EventHandlers from components

    /// <summary>
    /// Numeric value changes only mark the panel dirty. The values themselves are read in
    /// SavePaneData.
    /// </summary>
    private void On_nudACCC_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    private void On_nudCNTC_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Attached to chkPTHL.CheckedChanged in InitializeComponent. It only marks the panel dirty and
    /// has no input to enable.
    /// </summary>
    private void On_chkPTHL_CheckedCommitted (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    private void On_nudACCL_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    private void On_nudCNTL_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    /// <summary>
    /// Attached to nudMaxJointSpeed.ValueChanged.
    /// </summary>
    private void On_nudJSpeed_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    private void On_nudACCJ_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }

    private void On_nudCNTJ_ValueChanged (object sender, EventArgs e)
    {
      if (IsLoaded)
        IsDirty = true;
    }
    #endregion

    #endregion

    #region EventHandlers from Joint to Linear
    /// <summary>
    /// Attached only to cbxJointToLinear. The speed input and its label are enabled only while the
    /// box is checked, and stay enabled or disabled to match it during loading too.
    /// </summary>
    private void On_cbxJointToLinear_CheckedChanged (object sender, EventArgs e)
    {
      var checkBox = sender as System.Windows.Forms.CheckBox;
      nudJointToLinearSpeed.Enabled = checkBox.Checked;
      lblSpeedToLinear.Enabled = checkBox.Checked;
      
      if (IsLoaded)
      {
        // InformComponents and the dirty mark both happen only after loading, and InformComponents
        // is called first.
        InformComponents();
        IsDirty = true;
      }

    }

    /// <summary>
    /// A change to the joint-to-linear speed also calls InformComponents, unlike the other numeric
    /// inputs, which only set IsDirty.
    /// </summary>
    private void On_nudJointToLinearSpeed_ValueChanged (object sender, System.EventArgs e)
    {
      if (IsLoaded)
      {
        InformComponents ();
        IsDirty = true;
      }
    }
    #endregion

    #region Base Overrides
    
    /// <summary>
    /// Clean up resources
    /// </summary>
    /// <param name="disposing"> True to dispose.</param>
    protected override void Dispose (bool disposing)
    {
      // The designer container is disposed only when disposing is true. base.Dispose runs in both
      // cases and handles the child controls.
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }
    #endregion

    #region Component designer generated code

    
    /// <summary> 
    /// Required designer variable.
    /// </summary>

    private System.ComponentModel.Container components = null;

    #region UC Components

    /// <summary>
    /// Circular motion column: picture, then a termination group holding the three radio buttons
    /// plus the CNT and acceleration inputs.
    /// </summary>
    protected GroupBox gbxCMotion;
    private TableLayoutPanel tableLayoutPanel5;
    protected GroupBox gbxTermC;
    private TableLayoutPanel tableLayoutPanel4;
    private Label lblCNTC;
    protected NumericUpDown nudCNTC;
    protected RadioButton rbtnNoTermC;
    protected RadioButton rbtnFineC;
    protected RadioButton rbtnCNTC;
    protected NumericUpDown nudACCC;
    private Label lblACCC;
    protected CheckBox chkACCC;
    private PictureBox pbxCMS;
    /// <summary>
    /// Linear motion column: picture, termination group, and the chkPTHL checkbox.
    /// </summary>
    protected GroupBox gbxLMotion;
    private TableLayoutPanel tableLayoutPanel2;
    protected GroupBox gbxTermL;
    private TableLayoutPanel tableLayoutPanel3;
    private Label lblACCL;
    protected NumericUpDown nudCNTL;
    protected NumericUpDown nudACCL;
    protected CheckBox chkACCL;
    protected RadioButton rbtnNoTermL;
    private Label lblCNTL;
    protected RadioButton rbtnFineL;
    protected RadioButton rbtnCNTL;

    protected CheckBox chkPTHL;
    private PictureBox pbxLMS;
    /// <summary>
    /// Joint motion column: picture, termination group, maximum speed group, and joint-to-linear
    /// group.
    /// </summary>
    protected GroupBox gbxJMotion;
    private TableLayoutPanel tableLayoutPanel6;
    private PictureBox pbxJMS;
    protected GroupBox gbxJointToLinear;
    private TableLayoutPanel tableLayoutPanel7;
    protected CheckBox cbxJointToLinear;
    private Label lblSpeedToLinear;
    protected NumericUpDown nudJointToLinearSpeed;
    protected GroupBox gbxJSpeed;
    private TableLayoutPanel tableLayoutPanel9;
    private Label lblJSpeed;
    protected NumericUpDown nudMaxJointSpeed;
    protected GroupBox gbxTermJ;
    private TableLayoutPanel tableLayoutPanel8;
    protected NumericUpDown nudACCJ;
    private Label lblACCJ;
    protected RadioButton rbtnNoTermJ;
    private Label lblCNTJ;
    protected CheckBox chkACCJ;
    protected NumericUpDown nudCNTJ;
    protected RadioButton rbtnFineJ;
    protected RadioButton rbtnCNTJ;
    /// <summary>
    /// Root three-column table that holds the joint, linear and circular group boxes.
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    #endregion

    /// <summary>
    /// Initialize the component in designer.
    /// </summary>
    private void InitializeComponent ()
    {
      // ComponentResourceManager reads the resx for this type. Each ApplyResources call copies the
      // stored properties for the named key onto a control, so any property assigned after that
      // call overrides the resource value.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fanuc_UCMotion));
      this.gbxCMotion = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel5 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.gbxTermC = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel4 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.lblCNTC = new Raltevio.UI.Basic.Label();
      this.nudCNTC = new Raltevio.UI.Basic.NumericUpDown();
      this.rbtnNoTermC = new Raltevio.UI.Basic.RadioButton();
      this.rbtnFineC = new Raltevio.UI.Basic.RadioButton();
      this.rbtnCNTC = new Raltevio.UI.Basic.RadioButton();
      this.nudACCC = new Raltevio.UI.Basic.NumericUpDown();
      this.lblACCC = new Raltevio.UI.Basic.Label();
      this.chkACCC = new Raltevio.UI.Basic.CheckBox();
      this.pbxCMS = new Raltevio.UI.Basic.PictureBox();
      this.gbxLMotion = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel2 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.gbxTermL = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel3 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.lblACCL = new Raltevio.UI.Basic.Label();
      this.nudCNTL = new Raltevio.UI.Basic.NumericUpDown();
      this.nudACCL = new Raltevio.UI.Basic.NumericUpDown();
      this.chkACCL = new Raltevio.UI.Basic.CheckBox();
      this.rbtnNoTermL = new Raltevio.UI.Basic.RadioButton();
      this.lblCNTL = new Raltevio.UI.Basic.Label();
      this.rbtnFineL = new Raltevio.UI.Basic.RadioButton();
      this.rbtnCNTL = new Raltevio.UI.Basic.RadioButton();
      this.chkPTHL = new Raltevio.UI.Basic.CheckBox();
      this.pbxLMS = new Raltevio.UI.Basic.PictureBox();
      this.gbxJMotion = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel6 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.pbxJMS = new Raltevio.UI.Basic.PictureBox();
      this.gbxJointToLinear = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel7 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.cbxJointToLinear = new Raltevio.UI.Basic.CheckBox();
      this.lblSpeedToLinear = new Raltevio.UI.Basic.Label();
      this.nudJointToLinearSpeed = new Raltevio.UI.Basic.NumericUpDown();
      this.gbxJSpeed = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel9 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.lblJSpeed = new Raltevio.UI.Basic.Label();
      this.nudMaxJointSpeed = new Raltevio.UI.Basic.NumericUpDown();
      this.gbxTermJ = new Raltevio.UI.Basic.GroupBox();
      this.tableLayoutPanel8 = new Raltevio.UI.Basic.TableLayoutPanel();
      this.nudACCJ = new Raltevio.UI.Basic.NumericUpDown();
      this.lblACCJ = new Raltevio.UI.Basic.Label();
      this.rbtnNoTermJ = new Raltevio.UI.Basic.RadioButton();
      this.lblCNTJ = new Raltevio.UI.Basic.Label();
      this.chkACCJ = new Raltevio.UI.Basic.CheckBox();
      this.nudCNTJ = new Raltevio.UI.Basic.NumericUpDown();
      this.rbtnFineJ = new Raltevio.UI.Basic.RadioButton();
      this.rbtnCNTJ = new Raltevio.UI.Basic.RadioButton();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      // Layout is suspended and the numeric and picture controls enter BeginInit, so the
      // assignments below do not trigger layout passes or early value checks. Each of these calls
      // is matched by a ResumeLayout or EndInit at the end.
      this.gbxCMotion.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.gbxTermC.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCNTC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudACCC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).BeginInit();
      this.gbxLMotion.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.gbxTermL.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCNTL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudACCL)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).BeginInit();
      this.gbxJMotion.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).BeginInit();
      this.gbxJointToLinear.SuspendLayout();
      this.tableLayoutPanel7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudJointToLinearSpeed)).BeginInit();
      this.gbxJSpeed.SuspendLayout();
      this.tableLayoutPanel9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudMaxJointSpeed)).BeginInit();
      this.gbxTermJ.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudACCJ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCNTJ)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbxCMotion
      // 
      this.gbxCMotion.Controls.Add(this.tableLayoutPanel5);
      resources.ApplyResources(this.gbxCMotion, "gbxCMotion");
      this.gbxCMotion.ForeColor = System.Drawing.Color.Black;
      this.gbxCMotion.Name = "gbxCMotion";
      this.gbxCMotion.TabStop = false;
      // 
      // tableLayoutPanel5
      // 
      resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
      // Circular column: picture in row 0 and the termination group in row 1.
      this.tableLayoutPanel5.Controls.Add(this.gbxTermC, 0, 1);
      this.tableLayoutPanel5.Controls.Add(this.pbxCMS, 0, 0);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      // 
      // gbxTermC
      // 
      resources.ApplyResources(this.gbxTermC, "gbxTermC");
      this.gbxTermC.Controls.Add(this.tableLayoutPanel4);
      this.gbxTermC.ForeColor = System.Drawing.Color.Black;
      this.gbxTermC.Name = "gbxTermC";
      this.gbxTermC.TabStop = false;
      // 
      // tableLayoutPanel4
      // 
      resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
      // Each termination table uses the same rows: 0 no-termination, 1 Fine, 2 CNT, 3 CNT label
      // and input, 4 acceleration checkbox, 5 acceleration label and input.
      this.tableLayoutPanel4.Controls.Add(this.lblCNTC, 0, 3);
      this.tableLayoutPanel4.Controls.Add(this.nudCNTC, 1, 3);
      this.tableLayoutPanel4.Controls.Add(this.rbtnNoTermC, 0, 0);
      this.tableLayoutPanel4.Controls.Add(this.rbtnFineC, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.rbtnCNTC, 0, 2);
      this.tableLayoutPanel4.Controls.Add(this.nudACCC, 1, 5);
      this.tableLayoutPanel4.Controls.Add(this.lblACCC, 0, 5);
      this.tableLayoutPanel4.Controls.Add(this.chkACCC, 0, 4);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      // 
      // lblCNTC
      // 
      resources.ApplyResources(this.lblCNTC, "lblCNTC");
      this.lblCNTC.Name = "lblCNTC";
      // 
      // nudCNTC
      // 
      this.nudCNTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudCNTC.DisableSelectDelete = true;
      resources.ApplyResources(this.nudCNTC, "nudCNTC");
      this.nudCNTC.ForeColor = System.Drawing.Color.Black;
      // The decimal(int[]) constructor takes the low, middle and high words plus a flags word, so
      // {3, 0, 0, 0} is the value 3.
      this.nudCNTC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudCNTC.Name = "nudCNTC";
      this.nudCNTC.ValueChanged += new System.EventHandler(this.On_nudCNTC_ValueChanged);
      // 
      // rbtnNoTermC
      // 
      resources.ApplyResources(this.rbtnNoTermC, "rbtnNoTermC");
      // The radio buttons span both columns because they have no partner control in column 1.
      this.tableLayoutPanel4.SetColumnSpan(this.rbtnNoTermC, 2);
      this.rbtnNoTermC.Name = "rbtnNoTermC";
      this.rbtnNoTermC.ReadOnly = false;
      this.rbtnNoTermC.CheckedChanged += new System.EventHandler(this.On_rbtnNoTermC_CheckedChanged);
      // 
      // rbtnFineC
      // 
      resources.ApplyResources(this.rbtnFineC, "rbtnFineC");
      this.tableLayoutPanel4.SetColumnSpan(this.rbtnFineC, 2);
      this.rbtnFineC.Name = "rbtnFineC";
      this.rbtnFineC.ReadOnly = false;
      // rbtnFineC is wired to the ...Committed handler instead of its ...CheckedChanged handler.
      // The committed handler adds the dirty mark and then calls the other one.
      this.rbtnFineC.CheckedChanged += new System.EventHandler(this.On_rbtnFineC_CheckedCommitted);
      // 
      // rbtnCNTC
      // 
      resources.ApplyResources(this.rbtnCNTC, "rbtnCNTC");
      this.tableLayoutPanel4.SetColumnSpan(this.rbtnCNTC, 2);
      this.rbtnCNTC.Name = "rbtnCNTC";
      this.rbtnCNTC.ReadOnly = false;
      this.rbtnCNTC.CheckedChanged += new System.EventHandler(this.On_rbtnCNTC_CheckedChanged);
      // 
      // nudACCC
      // 
      this.nudACCC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudACCC.DisableSelectDelete = true;
      resources.ApplyResources(this.nudACCC, "nudACCC");
      this.nudACCC.ForeColor = System.Drawing.Color.Black;
      // nudACCC is limited to 1..200 and starts at 100, which matches the ACC default in
      // LoadPaneDefaultValues.
      this.nudACCC.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudACCC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudACCC.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudACCC.Name = "nudACCC";
      this.nudACCC.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.nudACCC.ValueChanged += new System.EventHandler(this.On_nudACCC_ValueChanged);
      // 
      // lblACCC
      // 
      resources.ApplyResources(this.lblACCC, "lblACCC");
      this.lblACCC.Name = "lblACCC";
      // 
      // chkACCC
      // 
      resources.ApplyResources(this.chkACCC, "chkACCC");
      this.tableLayoutPanel4.SetColumnSpan(this.chkACCC, 2);
      this.chkACCC.Name = "chkACCC";
      this.chkACCC.ReadOnly = false;
      this.chkACCC.CheckedChanged += new System.EventHandler(this.On_chkACCC_CheckedChanged);
      // 
      // pbxCMS
      // 
      resources.ApplyResources(this.pbxCMS, "pbxCMS");
      // The designer image is replaced later by LoadResources with the image from
      // RmImage_Robotics.
      this.pbxCMS.Image = Raltevio.RobotBrands.Properties.Resources.Motion_Circular48x48;
      this.pbxCMS.Name = "pbxCMS";
      this.pbxCMS.TabStop = false;
      // 
      // gbxLMotion
      // 
      this.gbxLMotion.Controls.Add(this.tableLayoutPanel2);
      resources.ApplyResources(this.gbxLMotion, "gbxLMotion");
      this.gbxLMotion.ForeColor = System.Drawing.Color.Black;
      this.gbxLMotion.Name = "gbxLMotion";
      this.gbxLMotion.TabStop = false;
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.Controls.Add(this.gbxTermL, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.chkPTHL, 0, 1);
      // Picture at the top of the linear column, in row 0.
      this.tableLayoutPanel2.Controls.Add(this.pbxLMS, 0, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      // 
      // gbxTermL
      // 
      resources.ApplyResources(this.gbxTermL, "gbxTermL");
      this.gbxTermL.Controls.Add(this.tableLayoutPanel3);
      this.gbxTermL.ForeColor = System.Drawing.Color.Black;
      this.gbxTermL.Name = "gbxTermL";
      this.gbxTermL.TabStop = false;
      // 
      // tableLayoutPanel3
      // 
      resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
      // Linear termination table, with the same row layout as the circular one.
      this.tableLayoutPanel3.Controls.Add(this.lblACCL, 0, 5);
      this.tableLayoutPanel3.Controls.Add(this.nudCNTL, 1, 3);
      this.tableLayoutPanel3.Controls.Add(this.nudACCL, 1, 5);
      this.tableLayoutPanel3.Controls.Add(this.chkACCL, 0, 4);
      this.tableLayoutPanel3.Controls.Add(this.rbtnNoTermL, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.lblCNTL, 0, 3);
      this.tableLayoutPanel3.Controls.Add(this.rbtnFineL, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.rbtnCNTL, 0, 2);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      // 
      // lblACCL
      // 
      resources.ApplyResources(this.lblACCL, "lblACCL");
      this.lblACCL.Name = "lblACCL";
      // 
      // nudCNTL
      // 
      resources.ApplyResources(this.nudCNTL, "nudCNTL");
      this.nudCNTL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudCNTL.DisableSelectDelete = true;
      this.nudCNTL.ForeColor = System.Drawing.Color.Black;
      this.nudCNTL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudCNTL.Name = "nudCNTL";
      this.nudCNTL.ValueChanged += new System.EventHandler(this.On_nudCNTL_ValueChanged);
      // 
      // nudACCL
      // 
      resources.ApplyResources(this.nudACCL, "nudACCL");
      this.nudACCL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudACCL.DisableSelectDelete = true;
      this.nudACCL.ForeColor = System.Drawing.Color.Black;
      // nudACCL uses the same 1..200 range and starting value 100 as the other acceleration
      // inputs.
      this.nudACCL.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudACCL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudACCL.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudACCL.Name = "nudACCL";
      this.nudACCL.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.nudACCL.ValueChanged += new System.EventHandler(this.On_nudACCL_ValueChanged);
      // 
      // chkACCL
      // 
      resources.ApplyResources(this.chkACCL, "chkACCL");
      this.tableLayoutPanel3.SetColumnSpan(this.chkACCL, 2);
      this.chkACCL.Name = "chkACCL";
      this.chkACCL.ReadOnly = false;
      this.chkACCL.CheckedChanged += new System.EventHandler(this.On_chkACCL_CheckedChanged);
      // 
      // rbtnNoTermL
      // 
      resources.ApplyResources(this.rbtnNoTermL, "rbtnNoTermL");
      this.tableLayoutPanel3.SetColumnSpan(this.rbtnNoTermL, 2);
      this.rbtnNoTermL.Name = "rbtnNoTermL";
      this.rbtnNoTermL.ReadOnly = false;
      this.rbtnNoTermL.CheckedChanged += new System.EventHandler(this.On_rbtnNoTermL_CheckedChanged);
      // 
      // lblCNTL
      // 
      resources.ApplyResources(this.lblCNTL, "lblCNTL");
      this.lblCNTL.Name = "lblCNTL";
      // 
      // rbtnFineL
      // 
      resources.ApplyResources(this.rbtnFineL, "rbtnFineL");
      this.tableLayoutPanel3.SetColumnSpan(this.rbtnFineL, 2);
      this.rbtnFineL.Name = "rbtnFineL";
      this.rbtnFineL.ReadOnly = false;
      this.rbtnFineL.CheckedChanged += new System.EventHandler(this.On_rbtnFineL_CheckedChanged);
      // 
      // rbtnCNTL
      // 
      resources.ApplyResources(this.rbtnCNTL, "rbtnCNTL");
      this.tableLayoutPanel3.SetColumnSpan(this.rbtnCNTL, 2);
      this.rbtnCNTL.Name = "rbtnCNTL";
      this.rbtnCNTL.ReadOnly = false;
      this.rbtnCNTL.CheckedChanged += new System.EventHandler(this.On_rbtnCNTL_CheckedChanged);
      // 
      // chkPTHL
      // 
      resources.ApplyResources(this.chkPTHL, "chkPTHL");
      this.chkPTHL.Name = "chkPTHL";
      this.chkPTHL.ReadOnly = false;
      // chkPTHL is wired through the ...Committed handler, which only sets IsDirty.
      this.chkPTHL.CheckedChanged += new System.EventHandler(this.On_chkPTHL_CheckedCommitted);
      // 
      // pbxLMS
      // 
      resources.ApplyResources(this.pbxLMS, "pbxLMS");
      this.pbxLMS.Image = Raltevio.RobotBrands.Properties.Resources.Motion_Linear48x48;
      this.pbxLMS.Name = "pbxLMS";
      this.pbxLMS.TabStop = false;
      // 
      // gbxJMotion
      // 
      this.gbxJMotion.Controls.Add(this.tableLayoutPanel6);
      resources.ApplyResources(this.gbxJMotion, "gbxJMotion");
      this.gbxJMotion.ForeColor = System.Drawing.Color.Black;
      this.gbxJMotion.Name = "gbxJMotion";
      this.gbxJMotion.TabStop = false;
      // 
      // tableLayoutPanel6
      // 
      resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
      // The joint column stacks the picture (row 0), termination group (row 1), speed group (row
      // 2) and joint-to-linear group (row 3).
      this.tableLayoutPanel6.Controls.Add(this.pbxJMS, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.gbxJointToLinear, 0, 3);
      this.tableLayoutPanel6.Controls.Add(this.gbxJSpeed, 0, 2);
      this.tableLayoutPanel6.Controls.Add(this.gbxTermJ, 0, 1);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      // 
      // pbxJMS
      // 
      resources.ApplyResources(this.pbxJMS, "pbxJMS");
      this.pbxJMS.Image = Raltevio.RobotBrands.Properties.Resources.Motion_Joint48x48;
      this.pbxJMS.Name = "pbxJMS";
      this.pbxJMS.TabStop = false;
      // 
      // gbxJointToLinear
      // 
      resources.ApplyResources(this.gbxJointToLinear, "gbxJointToLinear");
      this.gbxJointToLinear.Controls.Add(this.tableLayoutPanel7);
      this.gbxJointToLinear.ForeColor = System.Drawing.Color.Black;
      this.gbxJointToLinear.Name = "gbxJointToLinear";
      this.gbxJointToLinear.TabStop = false;
      // 
      // tableLayoutPanel7
      // 
      resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
      this.tableLayoutPanel7.Controls.Add(this.cbxJointToLinear, 0, 0);
      this.tableLayoutPanel7.Controls.Add(this.lblSpeedToLinear, 0, 1);
      this.tableLayoutPanel7.Controls.Add(this.nudJointToLinearSpeed, 1, 1);
      this.tableLayoutPanel7.Name = "tableLayoutPanel7";
      // 
      // cbxJointToLinear
      // 
      resources.ApplyResources(this.cbxJointToLinear, "cbxJointToLinear");
      this.tableLayoutPanel7.SetColumnSpan(this.cbxJointToLinear, 2);
      this.cbxJointToLinear.Name = "cbxJointToLinear";
      this.cbxJointToLinear.ReadOnly = false;
      this.cbxJointToLinear.CheckedChanged += new System.EventHandler(this.On_cbxJointToLinear_CheckedChanged);
      // 
      // lblSpeedToLinear
      // 
      resources.ApplyResources(this.lblSpeedToLinear, "lblSpeedToLinear");
      this.lblSpeedToLinear.Name = "lblSpeedToLinear";
      // 
      // nudJointToLinearSpeed
      // 
      resources.ApplyResources(this.nudJointToLinearSpeed, "nudJointToLinearSpeed");
      this.nudJointToLinearSpeed.BackColor = System.Drawing.Color.White;
      // Three decimal places allow fractional speeds, unlike the integer-only inputs that
      // SavePaneData casts to uint.
      this.nudJointToLinearSpeed.DecimalPlaces = 3;
      this.nudJointToLinearSpeed.DisableSelectDelete = true;
      this.nudJointToLinearSpeed.ForeColor = System.Drawing.Color.Black;
      // The maximum is 2147483647, the largest int, which leaves the speed practically unbounded
      // above. No Minimum is set here.
      this.nudJointToLinearSpeed.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
      this.nudJointToLinearSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudJointToLinearSpeed.Name = "nudJointToLinearSpeed";
      // The initial designer value is 1, while LoadPaneDefaultValues stores 0. The value shown
      // after loading therefore comes from the entity, not from here.
      this.nudJointToLinearSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudJointToLinearSpeed.ValueChanged += new System.EventHandler(this.On_nudJointToLinearSpeed_ValueChanged);
      // 
      // gbxJSpeed
      // 
      resources.ApplyResources(this.gbxJSpeed, "gbxJSpeed");
      this.gbxJSpeed.Controls.Add(this.tableLayoutPanel9);
      this.gbxJSpeed.ForeColor = System.Drawing.Color.Black;
      this.gbxJSpeed.Name = "gbxJSpeed";
      this.gbxJSpeed.TabStop = false;
      // 
      // tableLayoutPanel9
      // 
      resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
      this.tableLayoutPanel9.Controls.Add(this.lblJSpeed, 0, 0);
      this.tableLayoutPanel9.Controls.Add(this.nudMaxJointSpeed, 1, 0);
      this.tableLayoutPanel9.Name = "tableLayoutPanel9";
      // 
      // lblJSpeed
      // 
      resources.ApplyResources(this.lblJSpeed, "lblJSpeed");
      this.lblJSpeed.Name = "lblJSpeed";
      // 
      // nudMaxJointSpeed
      // 
      resources.ApplyResources(this.nudMaxJointSpeed, "nudMaxJointSpeed");
      this.nudMaxJointSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudMaxJointSpeed.DisableSelectDelete = true;
      this.nudMaxJointSpeed.ForeColor = System.Drawing.Color.Black;
      // nudMaxJointSpeed has a minimum of 1 and starts at 50, the same as the stored default. No
      // Maximum is set in this method.
      this.nudMaxJointSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudMaxJointSpeed.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudMaxJointSpeed.Name = "nudMaxJointSpeed";
      this.nudMaxJointSpeed.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      // Attached to On_nudJSpeed_ValueChanged, whose name differs from the control name.
      this.nudMaxJointSpeed.ValueChanged += new System.EventHandler(this.On_nudJSpeed_ValueChanged);
      // 
      // gbxTermJ
      // 
      resources.ApplyResources(this.gbxTermJ, "gbxTermJ");
      this.gbxTermJ.Controls.Add(this.tableLayoutPanel8);
      this.gbxTermJ.ForeColor = System.Drawing.Color.Black;
      this.gbxTermJ.Name = "gbxTermJ";
      this.gbxTermJ.TabStop = false;
      // 
      // tableLayoutPanel8
      // 
      resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
      // Joint termination table, with the same six-row layout as the linear and circular ones.
      this.tableLayoutPanel8.Controls.Add(this.nudACCJ, 1, 5);
      this.tableLayoutPanel8.Controls.Add(this.lblACCJ, 0, 5);
      this.tableLayoutPanel8.Controls.Add(this.rbtnNoTermJ, 0, 0);
      this.tableLayoutPanel8.Controls.Add(this.lblCNTJ, 0, 3);
      this.tableLayoutPanel8.Controls.Add(this.chkACCJ, 0, 4);
      this.tableLayoutPanel8.Controls.Add(this.nudCNTJ, 1, 3);
      this.tableLayoutPanel8.Controls.Add(this.rbtnFineJ, 0, 1);
      this.tableLayoutPanel8.Controls.Add(this.rbtnCNTJ, 0, 2);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      // 
      // nudACCJ
      // 
      resources.ApplyResources(this.nudACCJ, "nudACCJ");
      this.nudACCJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudACCJ.DisableSelectDelete = true;
      this.nudACCJ.ForeColor = System.Drawing.Color.Black;
      // nudACCJ is limited to 1..200. This is the range LoadPaneData clamps stored ACC values
      // into.
      this.nudACCJ.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudACCJ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudACCJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudACCJ.Name = "nudACCJ";
      this.nudACCJ.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.nudACCJ.ValueChanged += new System.EventHandler(this.On_nudACCJ_ValueChanged);
      // 
      // lblACCJ
      // 
      resources.ApplyResources(this.lblACCJ, "lblACCJ");
      this.lblACCJ.Name = "lblACCJ";
      // 
      // rbtnNoTermJ
      // 
      resources.ApplyResources(this.rbtnNoTermJ, "rbtnNoTermJ");
      this.tableLayoutPanel8.SetColumnSpan(this.rbtnNoTermJ, 2);
      this.rbtnNoTermJ.Name = "rbtnNoTermJ";
      this.rbtnNoTermJ.ReadOnly = false;
      this.rbtnNoTermJ.CheckedChanged += new System.EventHandler(this.On_rbtnNoTermJ_CheckedChanged);
      // 
      // lblCNTJ
      // 
      resources.ApplyResources(this.lblCNTJ, "lblCNTJ");
      this.lblCNTJ.Name = "lblCNTJ";
      // 
      // chkACCJ
      // 
      resources.ApplyResources(this.chkACCJ, "chkACCJ");
      this.tableLayoutPanel8.SetColumnSpan(this.chkACCJ, 2);
      this.chkACCJ.Name = "chkACCJ";
      this.chkACCJ.ReadOnly = false;
      this.chkACCJ.CheckedChanged += new System.EventHandler(this.On_chkACCJ_CheckedChanged);
      // 
      // nudCNTJ
      // 
      resources.ApplyResources(this.nudCNTJ, "nudCNTJ");
      this.nudCNTJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.nudCNTJ.DisableSelectDelete = true;
      this.nudCNTJ.ForeColor = System.Drawing.Color.Black;
      this.nudCNTJ.MouseWheelIncrement = new decimal(new int[] {
            3,
            0,
            0,
            0});
      this.nudCNTJ.Name = "nudCNTJ";
      this.nudCNTJ.ValueChanged += new System.EventHandler(this.On_nudCNTJ_ValueChanged);
      // 
      // rbtnFineJ
      // 
      resources.ApplyResources(this.rbtnFineJ, "rbtnFineJ");
      this.tableLayoutPanel8.SetColumnSpan(this.rbtnFineJ, 2);
      this.rbtnFineJ.Name = "rbtnFineJ";
      this.rbtnFineJ.ReadOnly = false;
      this.rbtnFineJ.CheckedChanged += new System.EventHandler(this.On_rbtnFineJ_CheckedChanged);
      // 
      // rbtnCNTJ
      // 
      resources.ApplyResources(this.rbtnCNTJ, "rbtnCNTJ");
      this.tableLayoutPanel8.SetColumnSpan(this.rbtnCNTJ, 2);
      this.rbtnCNTJ.Name = "rbtnCNTJ";
      this.rbtnCNTJ.ReadOnly = false;
      this.rbtnCNTJ.CheckedChanged += new System.EventHandler(this.On_rbtnCNTJ_CheckedChanged);
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      // Columns: joint at 0, linear at 1, circular at 2. Each Add call gives its own column, so
      // the order of the calls does not change the placement.
      this.tableLayoutPanel1.Controls.Add(this.gbxJMotion, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.gbxCMotion, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.gbxLMotion, 1, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // Fanuc_UCMotion
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.tableLayoutPanel1);
      // The user control never shrinks below 896 by 529 pixels, the space the three side-by-side
      // columns are laid out for.
      this.MinimumSize = new System.Drawing.Size(896, 529);
      this.Name = "Fanuc_UCMotion";
      // Layouts resume in the same nested order in which they were suspended, with EndInit
      // completing the deferred initialization of each numeric and picture control.
      this.gbxCMotion.ResumeLayout(false);
      this.gbxCMotion.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      this.gbxTermC.ResumeLayout(false);
      this.gbxTermC.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCNTC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudACCC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbxCMS)).EndInit();
      this.gbxLMotion.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.gbxTermL.ResumeLayout(false);
      this.gbxTermL.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudCNTL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudACCL)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLMS)).EndInit();
      this.gbxJMotion.ResumeLayout(false);
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxJMS)).EndInit();
      this.gbxJointToLinear.ResumeLayout(false);
      this.tableLayoutPanel7.ResumeLayout(false);
      this.tableLayoutPanel7.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudJointToLinearSpeed)).EndInit();
      this.gbxJSpeed.ResumeLayout(false);
      this.tableLayoutPanel9.ResumeLayout(false);
      this.tableLayoutPanel9.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudMaxJointSpeed)).EndInit();
      this.gbxTermJ.ResumeLayout(false);
      this.gbxTermJ.PerformLayout();
      this.tableLayoutPanel8.ResumeLayout(false);
      this.tableLayoutPanel8.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudACCJ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCNTJ)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      // Layout is resumed for the user control itself without forcing an immediate layout pass.
      this.ResumeLayout(false);

    }
    #endregion
  }
}
