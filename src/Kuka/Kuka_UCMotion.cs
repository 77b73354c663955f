/*
 * Shows one robot brand's motion settings as radio buttons, numeric fields and drop-down lists,
 * and writes them back to the shared globals record. LoadPaneData reads the motion entity from the
 * globals record. If that entity is invalid or holds another setup type, LoadPaneData first puts
 * defaults in place through LoadPaneDefaultValues and then fills the controls. SavePaneData copies
 * the controls into the setup object and stores it, and every deactivation calls it. Event
 * handlers mark the pane dirty only once IsLoaded is true, and they enable or disable dependent
 * fields. Drop-down indexes stand for the integer values of the criterion and orientation enums,
 * so item order is part of the data format.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.GUI;
using Raltevio.RobotBrands.Properties;
using Raltevio.UI.Basic;

using DbCommon = Raltevio.Core.Base.Parameters.UI.Controls;
using ResourcesObj = Raltevio.SharedResources.RmImage_Robotics;

namespace Raltevio.RobotBrands.Kuka
{
    /// <summary>
    /// User control used to display and edit robot internal parameters
    /// </summary>
    internal partial class Kuka_UCMotion : DbCommon.UCGeneric
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="addIn">AddIn in charge of handling database operations</param>
        public Kuka_UCMotion(AddIn addIn)
            : base(addIn)
        {
            // Builds the control tree and attaches the handlers. Those handlers can already fire
            // while values are set during loading, and their IsLoaded checks keep that from
            // marking the pane dirty.
            InitializeComponent();
            Params.SetFlag(NodeType.Robot);
            hasInformDelegate = true;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the label corresponding to this pane
        /// </summary>
        /// <returns></returns>
        public override string GetLabel()
        {
            return Resources.MotionTab;
        }

        #endregion

        #region Protected methods
        /// <summary>
        /// Stuff to do on activate
        /// </summary>
        protected override void ActivatePaneContent()
        {
            // Path.GetFileNameWithoutExtension returns null for a null path, so the fallback to an
            // empty string keeps ToUpperInvariant from failing when no robot or spindle file is
            // set.
            string robotFile = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentRobotFileName) ?? string.Empty;
            string toolFile = Path.GetFileNameWithoutExtension(DbFacade.Current.Load<GeneralSettingsEntity>().CurrentSpindleFileName) ?? string.Empty;
            // The status bar is cleared first. The robot file name is then set with argument 0 and
            // the tooling file name with argument 1.
            SettingsUI.StatusBar.StatusBarService.ClearStatusbar();
            SettingsUI.StatusBar.StatusBarService.SetMessage(RmResouces.RalteVioGenericRobot + " " + robotFile.ToUpperInvariant(), 0);
            SettingsUI.StatusBar.StatusBarService.SetMessage(RmResouces.RalteVioGenericTooling + " " + toolFile.ToUpperInvariant(), 1);
        }

        /// <summary>
        /// Stuff to do on unload
        /// </summary>
        protected override void DeactivatePaneContent()
        {
            // Saves every time the pane is deactivated, whether or not IsDirty was set.
            SavePaneData();
        }

        /// <summary>
        /// Refreshes UI from database
        /// </summary>
        protected override void LoadPaneData()
        {
            var globals = DbFacade.Current.Load<GlobalsEntity>();
            // If the globals record has no motion entity yet, a new one tied to that record is
            // used for the validity check.
            var motionsData = globals.MotionSettings ?? new MotionEntity(globals);
            //verify if there is values in DB, if not loads defaults.
            if (!motionsData.IsValid || !(motionsData.MotionTypeObject is KukaMotionSetup))
            {
                // LoadPaneDefaultValues assigns a new entity to globals.MotionSettings. The local
                // variable still points to the old or freshly built entity, so it has to be read
                // again.
                LoadPaneDefaultValues();
                motionsData = globals.MotionSettings;
            }

            var kukaMotionConfiguration = motionsData.GetMotionTypeObject<KukaMotionSetup>();
            // No default branch: a positioning type other than the two listed leaves both joint
            // radios as they were.
            switch (kukaMotionConfiguration.PTPMotionData.PositioningType)
            {
                case PositioningType.AXAxisPoint:
                    rbtnPosJ0.Checked = true;
                    break;
                case PositioningType.AXAxisContinuous:
                    rbtnPosJ1.Checked = true;
                    break;
            }
            switch (kukaMotionConfiguration.LinearMotionData.PositioningType)
            {
                case PositioningType.XYZRPWPoint:
                    rbtnPosL0.Checked = true;
                    break;
                case PositioningType.XYZRPWContinuous:
                    rbtnPosL1.Checked = true;
                    break;
            }
            switch (kukaMotionConfiguration.CircularMotionData.PositioningType)
            {
                case PositioningType.XYZRPWPoint:
                    rbtnPosC0.Checked = true;
                    break;
                case PositioningType.XYZRPWContinuous:
                    rbtnPosC1.Checked = true;
                    break;
            }

            // NumericUpDown.Value throws when given a value outside Minimum and Maximum, so every
            // stored number is clamped first. Example: a stored PositioningVelocity of 0 becomes
            // Math.Max(1, 0) = 1, because the designer sets this field's minimum to 1.
            nudContJ.Value = Math.Min(nudContJ.Maximum, Math.Max(nudContJ.Minimum, kukaMotionConfiguration.PTPMotionData.PositioningVelocity));
            // The enum value is used directly as the list position. This only works if
            // LoadResources has added the three items in enum order.
            cbbContL.SelectedIndex = (int)kukaMotionConfiguration.LinearMotionData.Criterion;
            cbbContC.SelectedIndex = (int)kukaMotionConfiguration.CircularMotionData.Criterion;
            nudCDis.Value = Math.Min(nudCDis.Maximum, Math.Max(nudCDis.Minimum, kukaMotionConfiguration.PositioningMotionData.Distance));
            nudCVel.Value = Math.Min(nudCVel.Maximum, Math.Max(nudCVel.Minimum, kukaMotionConfiguration.PositioningMotionData.Velocity));
            nudCOri.Value = Math.Min(nudCOri.Maximum, Math.Max(nudCOri.Minimum, kukaMotionConfiguration.PositioningMotionData.Orientation));
            nudJSpeed.Value = Math.Min(nudJSpeed.Maximum, Math.Max(nudJSpeed.Minimum, kukaMotionConfiguration.PTPMotionData.MaxSpeed));
            nudAcc.Value = Math.Min(nudAcc.Maximum, Math.Max(nudAcc.Minimum, kukaMotionConfiguration.PositioningMotionData.Acceleration));
            cbbOriTyp.SelectedIndex = (int)kukaMotionConfiguration.PositioningMotionData.OrientationType;
            // Setting Checked runs On_cbxPTPtoLIN_CheckedChanged when the value changes. If
            // conversion is on, that handler replaces a continuous joint selection made above with
            // the point radio and locks the joint group.
            cbxPTPtoLIN.Checked = kukaMotionConfiguration.PTPMotionData.ConvertPTPtoLin;
            nudPTPtoLIN.Value = Math.Min(nudPTPtoLIN.Maximum, Math.Max(nudPTPtoLIN.Minimum, kukaMotionConfiguration.PTPMotionData.ConvertVelocity));
        }

        /// <summary>
        /// Save UI values in the database
        /// </summary>
        /// <returns>true if values were saved, false if not</returns>
        public override bool SavePaneData()
        {
            var globals = DbFacade.Current.Load<GlobalsEntity>();
            var motionEntity = globals.MotionSettings ?? new MotionEntity(globals);
            motionEntity.Brand = RobotBrandType.KukaTypeBrand;
            // When no KukaMotionSetup is stored (none, or another brand's), a fresh setup is filled
            // from the UI.
            var kukaMotionConfiguration = motionEntity.MotionTypeObject as KukaMotionSetup ?? new KukaMotionSetup();

            //positionning Axis Dest
            if (rbtnPosJ0.Checked)
                kukaMotionConfiguration.PTPMotionData.PositioningType = PositioningType.AXAxisPoint;
            // The two radios are checked separately. If neither is checked, for example after
            // ClearPaneSelection, the stored type is left unchanged.
            if (rbtnPosJ1.Checked)
                kukaMotionConfiguration.PTPMotionData.PositioningType = PositioningType.AXAxisContinuous;

            // robot Cartesian dest
            if (rbtnPosL0.Checked)
                kukaMotionConfiguration.LinearMotionData.PositioningType = PositioningType.XYZRPWPoint;
            if (rbtnPosL1.Checked)
                kukaMotionConfiguration.LinearMotionData.PositioningType = PositioningType.XYZRPWContinuous;
            
            // robot Cartesian Circular Orientation
            if (rbtnPosC0.Checked)
                kukaMotionConfiguration.CircularMotionData.PositioningType = PositioningType.XYZRPWPoint;
            if (rbtnPosC1.Checked)
                kukaMotionConfiguration.CircularMotionData.PositioningType = PositioningType.XYZRPWContinuous;


            // The cast from decimal to uint drops any fraction. The field's minimum of 1 keeps the
            // value from being negative.
            kukaMotionConfiguration.PTPMotionData.PositioningVelocity = (uint)nudContJ.Value;
            // Any index outside the span from Distance to Velocity stores Distance. This includes
            // -1 when nothing is selected. Otherwise Convert.ToString turns an index such as 2
            // into "2", and Enum.Parse maps that numeric string to the member whose integer value
            // is 2.
            if (cbbContL.SelectedIndex > (int)ContinuousPositioningType.Velocity || cbbContL.SelectedIndex < (int)ContinuousPositioningType.Distance)
            {
                kukaMotionConfiguration.LinearMotionData.Criterion = ContinuousPositioningType.Distance;
            }
            else
            {
                kukaMotionConfiguration.LinearMotionData.Criterion =
                    (ContinuousPositioningType)Enum.Parse(typeof(ContinuousPositioningType), Convert.ToString(cbbContL.SelectedIndex), true);
            }

            if (cbbContC.SelectedIndex > (int)ContinuousPositioningType.Velocity || cbbContC.SelectedIndex < (int)ContinuousPositioningType.Distance)
            {
                kukaMotionConfiguration.CircularMotionData.Criterion = ContinuousPositioningType.Distance;
            }
            else
            {
                kukaMotionConfiguration.CircularMotionData.Criterion =
                    (ContinuousPositioningType)Enum.Parse(typeof(ContinuousPositioningType), Convert.ToString(cbbContC.SelectedIndex), true);
            }
            // These decimals are stored as shown. The controls' own Minimum and Maximum keep them
            // in range.
            kukaMotionConfiguration.PositioningMotionData.Distance = nudCDis.Value;
            kukaMotionConfiguration.PositioningMotionData.Velocity = nudCVel.Value;
            kukaMotionConfiguration.PositioningMotionData.Orientation = nudCOri.Value;
            // nudJSpeed sets no DecimalPlaces, so the value is whole. The uint cast keeps it as it
            // is.
            kukaMotionConfiguration.PTPMotionData.MaxSpeed = (uint)nudJSpeed.Value;
            kukaMotionConfiguration.PositioningMotionData.Acceleration = nudAcc.Value;
            // Same scheme as the criterion lists: an out-of-range index, including -1, stores Off.
            // Otherwise the numeric string is parsed into the OrientationType member with that
            // integer value.
            if (cbbOriTyp.SelectedIndex > (int)OrientationType.JointInterpolation || cbbOriTyp.SelectedIndex < (int)OrientationType.Off)
            {
                kukaMotionConfiguration.PositioningMotionData.OrientationType = OrientationType.Off;
            }
            else
            {
                kukaMotionConfiguration.PositioningMotionData.OrientationType =
                    (OrientationType)Enum.Parse(typeof(OrientationType), Convert.ToString(cbbOriTyp.SelectedIndex), true);
            }
            kukaMotionConfiguration.PTPMotionData.ConvertPTPtoLin = cbxPTPtoLIN.Checked;
            kukaMotionConfiguration.PTPMotionData.ConvertVelocity = nudPTPtoLIN.Value;


            // The setup is put back on the entity and the entity on the globals record before
            // saving. Only the motion settings entity is passed to Save.
            motionEntity.MotionTypeObject = kukaMotionConfiguration;
            globals.MotionSettings = motionEntity;
            DbFacade.Current.Save(globals.MotionSettings);
            // Returns true on every path that completes.
            return true;
        }

        /// <summary>
        /// Clear all values in the UI
        /// </summary>
        protected override void ClearPaneSelection()
        {
            // Only the radio buttons are unchecked. Numbers and lists keep their values. Each
            // uncheck raises that radio's handler, which turns off the fields that depend on it.
            rbtnPosJ0.Checked = false;
            rbtnPosJ1.Checked = false;

            rbtnPosL0.Checked = false;
            rbtnPosL1.Checked = false;

            rbtnPosC0.Checked = false;
            rbtnPosC1.Checked = false;
        }

        /// <summary>
        /// Load default value in the UI and save them in the database
        /// </summary>
        protected override void LoadPaneDefaultValues()
        {
            // Assigns the defaults to globals.MotionSettings without calling Save. They reach the
            // database only when SavePaneData runs.
            var globals = DbFacade.Current.Load<GlobalsEntity>();
            var motionEntity = globals.MotionSettings ?? new MotionEntity(globals);
            motionEntity.Brand = RobotBrandType.KukaTypeBrand;

            // When this yields null, a fresh setup object takes the defaults.
            var kukaMotionSetup = motionEntity.GetMotionTypeObject<KukaMotionSetup>() ?? new KukaMotionSetup();

            // AXAxisContinuous matches the rbtnPosJ1 radio, which enables the blending field
            // nudContJ.
            kukaMotionSetup.PTPMotionData.PositioningType = PositioningType.AXAxisContinuous;
            // Point positioning for linear and circular moves leaves the continuous criterion
            // lists disabled once the controls are filled.
            kukaMotionSetup.LinearMotionData.PositioningType = PositioningType.XYZRPWPoint;
            kukaMotionSetup.CircularMotionData.PositioningType = PositioningType.XYZRPWPoint;

            // 50 matches the designer's starting value of nudJSpeed. The ConvertVelocity of 1
            // below likewise matches nudPTPtoLIN's starting value.
            kukaMotionSetup.PTPMotionData.MaxSpeed = 50;
            kukaMotionSetup.PTPMotionData.ConvertPTPtoLin = false;
            kukaMotionSetup.PTPMotionData.ConvertVelocity = 1;
            kukaMotionSetup.PTPMotionData.PositioningVelocity = 50;

            // Distance and Velocity of the positioning data are not set here. They keep what the
            // setup already held, and LoadPaneData clamps them when it shows them.
            kukaMotionSetup.LinearMotionData.Criterion = ContinuousPositioningType.Distance;
            kukaMotionSetup.CircularMotionData.Criterion = ContinuousPositioningType.Distance;
            // 0 is inside nudAcc's range, since the designer sets no Minimum for it.
            kukaMotionSetup.PositioningMotionData.Acceleration = 0;
            kukaMotionSetup.PositioningMotionData.Orientation = 4.0M;
            kukaMotionSetup.PositioningMotionData.OrientationType = OrientationType.Variable;

            motionEntity.MotionTypeObject = kukaMotionSetup;
            globals.MotionSettings = motionEntity;
        }

        /// <summary>
        /// Load all resources of the UI
        /// </summary>
        /// <param name="performLayout">Indicator to retrace the panel after the loading </param>
        [Obsolete("This should not be used anymore",false)]
        protected override void LoadResources(bool performLayout)
        {
            // Layout is suspended while images and texts change. ResumeLayout(false) at the end
            // lets it resume without forcing an immediate layout pass.
            SuspendLayout();
            base.LoadResources(performLayout);

            // GroupBox's picture
            pbxCMS.Image = ResourcesObj.Motion_Circular48x48;
            pbxJMS.Image = ResourcesObj.Motion_Joint48x48;
            pbxLMS.Image = ResourcesObj.Motion_Linear48x48;

            // GroupBox's text
            gbxJMotion.Text = Properties.Resources.Motion_Kuka_JMotionGroupBox;
            gbxPosJ.Text = Properties.Resources.Motion_Kuka_PosJGroupBox;
            rbtnPosJ0.Text = Properties.Resources.Motion_Kuka_PosJ0;
            rbtnPosJ1.Text = Properties.Resources.Motion_Kuka_PosJ1;
            lblContJ.Text = Properties.Resources.Motion_Kuka_ContJ;

            gbxLMotion.Text = Properties.Resources.Motion_Kuka_LMotionGroupBox;
            gbxPosL.Text = Properties.Resources.Motion_Kuka_PosLGroupBox;
            rbtnPosL0.Text = Properties.Resources.Motion_Kuka_PosL0;
            rbtnPosL1.Text = Properties.Resources.Motion_Kuka_PosL1;
            lblContL.Text = Properties.Resources.Motion_Kuka_ContL;

            gbxCMotion.Text = Properties.Resources.Motion_Kuka_CMotionGroupBox;
            gbxPosC.Text = Properties.Resources.Motion_Kuka_PosCGroupBox;
            rbtnPosC0.Text = Properties.Resources.Motion_Kuka_PosC0;
            rbtnPosC1.Text = Properties.Resources.Motion_Kuka_PosC1;
            lblContC.Text = Properties.Resources.Motion_Kuka_ContC;

            gbxJSpeed.Text = Properties.Resources.Motion_Kuka_JSpeedGroupBox;
            lblJSpeed.Text = Properties.Resources.Motion_Kuka_JSpeed;

            gbxPTPtoLIN.Text = Properties.Resources.Motion_Kuka_PTPToLinGroupBox;
            cbxPTPtoLIN.Text = Properties.Resources.Motion_Kuka_PTPToLinCheckBox;
            lblPTPtoLIN.Text = Properties.Resources.Motion_Kuka_PTPToLinLabel;

            gbxPCV.Text = Properties.Resources.Motion_Kuka_PCVGroupBox;
            lblCDis.Text = Properties.Resources.Motion_Kuka_CDis;
            lblCOri.Text = Properties.Resources.Motion_Kuka_COri;
            lblCVel.Text = Properties.Resources.Motion_Kuka_CVel;
            lblAcc.Text = Properties.Resources.Motion_Kuka_Acc;
            lblOriTyp.Text = Properties.Resources.Motion_Kuka_OriTyp;

            // ComboBox Texts

            cbbContL.BeginUpdate();
            // Items are appended, and their order fixes the mapping from index to enum value.
            // Index 0, 1 and 2 also drive the distance, orientation and velocity fields in
            // On_Continuous_SelectedIndexChanged.
            cbbContL.Items.AddRange(new object[] { 
                Properties.Resources.Kuka_Motion_Linear_Motion_Distance, 
                Properties.Resources.Kuka_Motion_Linear_Motion_Orientation,
                Properties.Resources.Kuka_Motion_Linear_Motion_Velocity});
            cbbContL.EndUpdate();

            cbbContC.BeginUpdate();
            cbbContC.Items.AddRange(new object[] { 
                Properties.Resources.Kuka_Motion_Circular_Motion_Distance, 
                Properties.Resources.Kuka_Motion_Circular_Motion_Orientation,
                Properties.Resources.Kuka_Motion_Circular_Motion_Velocity});
            cbbContC.EndUpdate();

            cbbOriTyp.BeginUpdate();
            // Order must run from Off to the joint choice, because SavePaneData accepts only
            // indexes from (int)Off to (int)JointInterpolation.
            cbbOriTyp.Items.AddRange(new object[] { 
                Properties.Resources.Kuka_Motion_Orientation_Type_Off, 
                Properties.Resources.Kuka_Motion_Orientation_Type_Variable, 
                Properties.Resources.Kuka_Motion_Orientation_Type_Joint });
            cbbOriTyp.EndUpdate();
            ResumeLayout(false);
        }

        /// <summary>
        /// Bind all validator corresponding of UI.
        /// </summary>
        protected override void BindPaneValidators()
        {
            base.BindPaneValidators();
        }

        /// <summary>
        /// Fires whenever rbtnPosJ1 changes, both when it is checked and when it is unchecked. The
        /// blending label and field follow its state.
        /// </summary>
        private void On_rbtnPosJ1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnPosJ1.Checked)
            {
                lblContJ.Enabled = true;
                nudContJ.Enabled = true;
            }
            else
            {
                lblContJ.Enabled = false;
                nudContJ.Enabled = false;
            }
            if (IsLoaded)
                IsDirty = true;
        }

        /// <summary>
        /// Turns the blending field off on any change of rbtnPosJ0. Once rbtnPosJ1 is checked, its
        /// own handler turns the field back on.
        /// </summary>
        private void On_rbtnPosJ0_CheckedChanged(object sender, EventArgs e)
        {
            lblContJ.Enabled = false;
            nudContJ.Enabled = false;
            if (IsLoaded)
                IsDirty = true;
        }

        /// <summary>
        /// Converting joint moves to linear moves rules out continuous joint positioning. A checked
        /// continuous radio is therefore swapped for the point radio, and the whole positioning
        /// group is locked. Unchecking unlocks the group but does not restore the earlier radio
        /// choice.
        /// </summary>
        private void On_cbxPTPtoLIN_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxPTPtoLIN.Checked)
            {
                nudPTPtoLIN.Enabled = true;
                lblPTPtoLIN.Enabled = true;
                if (rbtnPosJ1.Checked)
                {
                    rbtnPosJ0.Checked = true;
                    rbtnPosJ1.Checked = false;
                }
                rbtnPosJ0.Enabled = false;
                rbtnPosJ1.Enabled = false;
                gbxPosJ.Enabled = false;
            }
            else
            {
                nudPTPtoLIN.Enabled = false;
                lblPTPtoLIN.Enabled = false;
                rbtnPosJ0.Enabled = true;
                rbtnPosJ1.Enabled = true;
                gbxPosJ.Enabled = true;
            }
            if (IsLoaded)
            {
                IsDirty = true;
                // Other components are told about the change only after loading, so LoadPaneData
                // setting the checkbox does not send this notice.
                InformComponents();
            }              
        }

        /// <summary>
        /// Shared by the linear and circular lists and their radios. Each field is enabled if
        /// either motion is continuous and its list selects that field. Example: linear continuous
        /// at index 0 and circular continuous at index 2 enable distance and velocity, while
        /// orientation stays disabled.
        /// </summary>
        private void On_Continuous_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;

            if ((cbbContL.SelectedIndex == 0 && rbtnPosL1.Checked) ||
                (cbbContC.SelectedIndex == 0 && rbtnPosC1.Checked))
            {
                lblCDis.Enabled = true;
                nudCDis.Enabled = true;
            }
            else
            {
                lblCDis.Enabled = false;
                nudCDis.Enabled = false;
            }

            if ((cbbContL.SelectedIndex == 1 && rbtnPosL1.Checked) ||
                (cbbContC.SelectedIndex == 1 && rbtnPosC1.Checked))
            {
                lblCOri.Enabled = true;
                nudCOri.Enabled = true;
            }
            else
            {
                lblCOri.Enabled = false;
                nudCOri.Enabled = false;
            }


            if ((cbbContL.SelectedIndex == 2 && rbtnPosL1.Checked) ||
                (cbbContC.SelectedIndex == 2 && rbtnPosC1.Checked))
            {
                lblCVel.Enabled = true;
                nudCVel.Enabled = true;
            }
            else
            {
                lblCVel.Enabled = false;
                nudCVel.Enabled = false;
            }

            // Each criterion list and its label are usable only while the continuous radio for
            // that motion is checked.
            lblContL.Enabled = rbtnPosL1.Checked;
            cbbContL.Enabled = rbtnPosL1.Checked;

            lblContC.Enabled = rbtnPosC1.Checked;
            cbbContC.Enabled = rbtnPosC1.Checked;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised by user picks, not by setting SelectedIndex in code.
        /// The IsLoaded check still keeps early events from marking the pane dirty.
        /// </summary>
        private void On_cbbOriTyp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        /// <summary>
        /// ValueChanged also fires when LoadPaneData sets Value. The IsLoaded check keeps loading
        /// from marking the pane dirty, and the handlers below follow the same rule.
        /// </summary>
        private void On_nudAcc_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_nudCDis_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_nudCOri_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_nudCVel_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_cbbContC_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_cbbContL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_nudPTPtoLIN_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        private void On_nudJSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }

        /// <summary>
        /// Changes to the blending value mark the pane dirty only after loading. Whether this field
        /// is enabled is decided by the joint radio handlers.
        /// </summary>
        private void On_nudContJ_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
                IsDirty = true;
        }
        #endregion
    }
}
