/*
 * Checks the motion tab and override pane that store KukaMotionSetup. It covers fresh defaults,
 * saving on DeactivatePane and reading back after Reopen, and how the positioning radios,
 * cbxPTPtoLIN and the criterion lists enable or lock other controls. It also checks what ClearPane
 * clears and how an override opened for several operations shows operation 1 and writes to each.
 * Each row has radios ending 0 and 1. The tests store rbtnPosJ0 as AXAxisPoint, rbtnPosJ1 as
 * AXAxisContinuous, rbtnPosL0 as XYZRPWPoint and rbtnPosL1 as XYZRPWContinuous. Combo boxes are
 * set through Pick by index and read through SelectedIndex.
 */
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.RobotBrands.Kuka;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class KukaTests
	{
		/// <summary>
		/// The list indexes are compared with enum members cast to int, so each list's item order
		/// has to follow its enum. Note that the joint row defaults to rbtnPosJ1 with nudContJ
		/// enabled at 50.
		/// </summary>
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			using (new PaneHost())
			{
				var pane = Open<Kuka_UCMotion>();

				Assert.True(Get<RadioButton>(pane, "rbtnPosJ1").Checked);
				Assert.True(Get<NumericUpDown>(pane, "nudContJ").Enabled);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudContJ").Value);
				Assert.True(Get<RadioButton>(pane, "rbtnPosL0").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnPosC0").Checked);
				Assert.Equal((int)ContinuousPositioningType.Distance, Get<ComboBox>(pane, "cbbContL").SelectedIndex);
				Assert.Equal((int)ContinuousPositioningType.Distance, Get<ComboBox>(pane, "cbbContC").SelectedIndex);
				Assert.Equal((int)OrientationType.Variable, Get<ComboBox>(pane, "cbbOriTyp").SelectedIndex);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "cbxPTPtoLIN").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudPTPtoLIN").Enabled);
			}
		}

		/// <summary>
		/// Checks the stored setup directly before opening a new tab, so both the stored enum
		/// values and the redisplay are covered. With rbtnPosJ0 loaded, nudContJ must come back
		/// disabled, which means enabling is derived from the loaded radio and not only from a
		/// click.
		/// </summary>
		[Fact]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Kuka_UCMotion>();
				Get<RadioButton>(pane, "rbtnPosJ0").Checked = true;
				Get<RadioButton>(pane, "rbtnPosL1").Checked = true;
				Get<RadioButton>(pane, "rbtnPosC1").Checked = true;
				Pick(Get<ComboBox>(pane, "cbbContL"), 2);
				Pick(Get<ComboBox>(pane, "cbbContC"), 1);
				Pick(Get<ComboBox>(pane, "cbbOriTyp"), 2);
				Get<NumericUpDown>(pane, "nudJSpeed").Value = 77;
				Get<NumericUpDown>(pane, "nudCVel").Value = 2.5m;
				pane.DeactivatePane();

				host.Reopen();
				MotionEntity motion = host.Database.Load<GlobalsEntity>().MotionSettings;
				var setup = motion.GetMotionTypeObject<KukaMotionSetup>();
				Assert.Equal(RobotBrandType.KukaTypeBrand, motion.Brand);
				Assert.Equal(PositioningType.AXAxisPoint, setup.PTPMotionData.PositioningType);
				Assert.Equal(PositioningType.XYZRPWContinuous, setup.LinearMotionData.PositioningType);

				var again = Open<Kuka_UCMotion>();
				Assert.True(Get<RadioButton>(again, "rbtnPosJ0").Checked);
				Assert.False(Get<NumericUpDown>(again, "nudContJ").Enabled);
				Assert.True(Get<RadioButton>(again, "rbtnPosL1").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnPosC1").Checked);
				Assert.Equal(2, Get<ComboBox>(again, "cbbContL").SelectedIndex);
				Assert.Equal(1, Get<ComboBox>(again, "cbbContC").SelectedIndex);
				Assert.Equal(2, Get<ComboBox>(again, "cbbOriTyp").SelectedIndex);
				Assert.Equal(77m, Get<NumericUpDown>(again, "nudJSpeed").Value);
				Assert.Equal(2.5m, Get<NumericUpDown>(again, "nudCVel").Value);
			}
		}

		/// <summary>
		/// Ticking cbxPTPtoLIN forces the joint row onto rbtnPosJ0, disables its group box and
		/// nudContJ, enables nudPTPtoLIN and marks the pane dirty. Unticking re-enables the group
		/// but leaves rbtnPosJ0 checked, so the earlier rbtnPosJ1 choice is not restored.
		/// </summary>
		[Fact]
		public void PtpToLinLocksTheJointPositioningOnExact()
		{
			using (new PaneHost())
			{
				var pane = Open<Kuka_UCMotion>();
				var exact = Get<RadioButton>(pane, "rbtnPosJ0");
				var convert = Get<CheckBox>(pane, "cbxPTPtoLIN");

				convert.Checked = true;

				Assert.True(exact.Checked);
				Assert.False(Get<RadioButton>(pane, "rbtnPosJ1").Checked);
				Assert.False(Get<GroupBox>(pane, "gbxPosJ").Enabled);
				Assert.False(Get<NumericUpDown>(pane, "nudContJ").Enabled);
				Assert.True(Get<NumericUpDown>(pane, "nudPTPtoLIN").Enabled);
				Assert.True(pane.IsDirty);

				convert.Checked = false;

				Assert.True(Get<GroupBox>(pane, "gbxPosJ").Enabled);
				Assert.True(exact.Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudPTPtoLIN").Enabled);
			}
		}

		/// <summary>
		/// Each row's criterion list and the fields it governs follow the row's 1 radio. Traced
		/// through: with both rows on 0, the linear list and nudCDis are off, and rbtnPosL1 with
		/// the default Distance turns both on. Linear index 2 plus circular index 1 then leave
		/// nudCDis off and nudCOri and nudCVel on. rbtnPosC0 disables the circular list and
		/// nudCOri, but nudCVel stays on for the linear row's index 2.
		/// </summary>
		[Fact]
		public void ContinuousMoveEnablesItsCriterionListAndTheCriterionField()
		{
			using (new PaneHost())
			{
				var pane = Open<Kuka_UCMotion>();
				var distance = Get<NumericUpDown>(pane, "nudCDis");
				var orientation = Get<NumericUpDown>(pane, "nudCOri");
				var velocity = Get<NumericUpDown>(pane, "nudCVel");
				Assert.False(Get<ComboBox>(pane, "cbbContL").Enabled);
				Assert.False(distance.Enabled);

				Get<RadioButton>(pane, "rbtnPosL1").Checked = true;
				Assert.True(Get<ComboBox>(pane, "cbbContL").Enabled);
				Assert.True(distance.Enabled);

				Pick(Get<ComboBox>(pane, "cbbContL"), 2);
				Get<RadioButton>(pane, "rbtnPosC1").Checked = true;
				Pick(Get<ComboBox>(pane, "cbbContC"), 1);
				Assert.False(distance.Enabled);
				Assert.True(orientation.Enabled);
				Assert.True(velocity.Enabled);

				Get<RadioButton>(pane, "rbtnPosC0").Checked = true;
				Assert.False(Get<ComboBox>(pane, "cbbContC").Enabled);
				Assert.False(orientation.Enabled);
				Assert.True(velocity.Enabled);
			}
		}

		/// <summary>
		/// ClearPane unchecks all six positioning radios and disables nudContJ but keeps nudJSpeed
		/// at 60. After leaving and Reopen, the stored positioning is still the default,
		/// AXAxisContinuous and XYZRPWPoint, while 60 is written. Unchecked radios therefore leave
		/// their stored value alone.
		/// </summary>
		[Fact]
		public void ClearUnchecksThePositioningAndLeavingKeepsTheStoredOne()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Kuka_UCMotion>();
				Get<NumericUpDown>(pane, "nudJSpeed").Value = 60;

				pane.ClearPane();

				foreach (string radio in new[] { "rbtnPosJ0", "rbtnPosJ1", "rbtnPosL0", "rbtnPosL1", "rbtnPosC0", "rbtnPosC1" })
				{
					Assert.False(Get<RadioButton>(pane, radio).Checked);
				}
				Assert.False(Get<NumericUpDown>(pane, "nudContJ").Enabled);
				Assert.Equal(60m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				pane.DeactivatePane();

				host.Reopen();
				var setup = host.Database.Load<GlobalsEntity>().MotionSettings.GetMotionTypeObject<KukaMotionSetup>();
				Assert.Equal(PositioningType.AXAxisContinuous, setup.PTPMotionData.PositioningType);
				Assert.Equal(PositioningType.XYZRPWPoint, setup.LinearMotionData.PositioningType);
				Assert.Equal(60u, setup.PTPMotionData.MaxSpeed);
			}
		}

		/// <summary>
		/// Unlike the motion tab, the override's defaults put the joint row on rbtnPosJ0 with
		/// nudContJ disabled; the other rows and lists match the motion-tab defaults.
		/// </summary>
		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				var pane = Open<Kuka_UCMotionOverride>(1, 2);

				Assert.True(Get<RadioButton>(pane, "rbtnPosJ0").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudContJ").Enabled);
				Assert.True(Get<RadioButton>(pane, "rbtnPosL0").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnPosC0").Checked);
				Assert.Equal((int)ContinuousPositioningType.Distance, Get<ComboBox>(pane, "cbbContL").SelectedIndex);
				Assert.Equal((int)ContinuousPositioningType.Distance, Get<ComboBox>(pane, "cbbContC").SelectedIndex);
				Assert.Equal((int)OrientationType.Variable, Get<ComboBox>(pane, "cbbOriTyp").SelectedIndex);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
			}
		}

		/// <summary>
		/// Operation 1 is saved with continuous joint and linear rows, nudContJ 30 and linear list
		/// index 2. Reopened for operations 1 and 2, the pane must show these before rbtnPosC1 and
		/// orientation index 0 are added. Both operations then hold the whole set:
		/// PositioningVelocity 30, a Velocity linear criterion, a continuous circular row with its
		/// default Distance criterion, orientation Off and the untouched MaxSpeed 50.
		/// </summary>
		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Kuka_UCMotionOverride>(1);
				Get<RadioButton>(first, "rbtnPosJ1").Checked = true;
				Get<NumericUpDown>(first, "nudContJ").Value = 30;
				Get<RadioButton>(first, "rbtnPosL1").Checked = true;
				Pick(Get<ComboBox>(first, "cbbContL"), 2);
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Kuka_UCMotionOverride>(1, 2);
				Assert.True(Get<RadioButton>(pane, "rbtnPosJ1").Checked);
				Assert.True(Get<NumericUpDown>(pane, "nudContJ").Enabled);
				Assert.True(Get<RadioButton>(pane, "rbtnPosL1").Checked);
				Assert.Equal(2, Get<ComboBox>(pane, "cbbContL").SelectedIndex);
				Get<RadioButton>(pane, "rbtnPosC1").Checked = true;
				Pick(Get<ComboBox>(pane, "cbbOriTyp"), 0);
				pane.DeactivatePane();

				host.Reopen();
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<KukaMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.KukaTypeBrand, config.Brand);
					Assert.Equal(PositioningType.AXAxisContinuous, setup.PTPMotionData.PositioningType);
					Assert.Equal(30u, setup.PTPMotionData.PositioningVelocity);
					Assert.Equal(PositioningType.XYZRPWContinuous, setup.LinearMotionData.PositioningType);
					Assert.Equal(ContinuousPositioningType.Velocity, setup.LinearMotionData.Criterion);
					Assert.Equal(PositioningType.XYZRPWContinuous, setup.CircularMotionData.PositioningType);
					Assert.Equal(ContinuousPositioningType.Distance, setup.CircularMotionData.Criterion);
					Assert.Equal(OrientationType.Off, setup.PositioningMotionData.OrientationType);
					Assert.Equal(50u, setup.PTPMotionData.MaxSpeed);
				}
			}
		}
	}
}
