/*
 * Checks the motion tab and override pane that store MotomanMotionSetup. Each of the J, L and C
 * rows has an rbtnNoPL and an rbtnPL radio and a nudPL field that the latter enables. The joint
 * row adds nudJSpeed and cbxJointToLinear with its speed field. The tests cover fresh defaults,
 * round trips through DeactivatePane and Reopen, enabling rules, ClearPane, and an override opened
 * for operations 1 and 2 that shows operation 1 and writes to both.
 */
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.RobotBrands.Motoman;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class MotomanTests
	{
		/// <summary>
		/// Fresh defaults: every row on rbtnNoPL with its level at 0, nudJSpeed at 50, and the
		/// conversion unticked with speed 0.
		/// </summary>
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			using (new PaneHost())
			{
				var pane = Open<Motoman_UCMotion>();

				Assert.True(Get<RadioButton>(pane, "rbtnNoPLJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnNoPLL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnNoPLC").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudPLJ").Value);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudPLL").Value);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudPLC").Value);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinear").Value);
			}
		}

		/// <summary>
		/// A level value is kept even while its row does not use it. nudPLC is set to 2 with the
		/// circular row left on rbtnNoPLC, and both come back after Reopen. The globals must also
		/// carry RobotBrandType.Motoman.
		/// </summary>
		[Fact]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Motoman_UCMotion>();
				Get<RadioButton>(pane, "rbtnPLJ").Checked = true;
				Get<NumericUpDown>(pane, "nudPLJ").Value = 7;
				Get<NumericUpDown>(pane, "nudJSpeed").Value = 90;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinear").Value = 300;
				Get<RadioButton>(pane, "rbtnPLL").Checked = true;
				Get<NumericUpDown>(pane, "nudPLL").Value = 3;
				Get<NumericUpDown>(pane, "nudPLC").Value = 2;
				pane.DeactivatePane();

				host.Reopen();
				var again = Open<Motoman_UCMotion>();

				Assert.Equal(RobotBrandType.Motoman, host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				Assert.True(Get<RadioButton>(again, "rbtnPLJ").Checked);
				Assert.Equal(7m, Get<NumericUpDown>(again, "nudPLJ").Value);
				Assert.Equal(90m, Get<NumericUpDown>(again, "nudJSpeed").Value);
				Assert.True(Get<CheckBox>(again, "cbxJointToLinear").Checked);
				Assert.Equal(300m, Get<NumericUpDown>(again, "nudJointToLinear").Value);
				Assert.True(Get<RadioButton>(again, "rbtnPLL").Checked);
				Assert.Equal(3m, Get<NumericUpDown>(again, "nudPLL").Value);
				Assert.True(Get<RadioButton>(again, "rbtnNoPLC").Checked);
				Assert.Equal(2m, Get<NumericUpDown>(again, "nudPLC").Value);
			}
		}


		/// <summary>
		/// For each row, the level field and its label turn on with rbtnPL and off again with
		/// rbtnNoPL. Switching radios marks the pane dirty.
		/// </summary>
		[Fact]
		public void PositionLevelRadiosEnableTheirLevelFields()
		{
			using (new PaneHost())
			{
				var pane = Open<Motoman_UCMotion>();
				foreach (string axis in new[] { "J", "L", "C" })
				{
					var level = Get<NumericUpDown>(pane, "nudPL" + axis);
					var label = Get<Label>(pane, "lblPL" + axis);
					Assert.False(level.Enabled);

					Get<RadioButton>(pane, "rbtnPL" + axis).Checked = true;
					Assert.True(level.Enabled);
					Assert.True(label.Enabled);

					Get<RadioButton>(pane, "rbtnNoPL" + axis).Checked = true;
					Assert.False(level.Enabled);
					Assert.False(label.Enabled);
				}
				Assert.True(pane.IsDirty);
			}
		}

		/// <summary>
		/// Ticking the conversion box enables nudJointToLinear and lblSpeedToLinear, raises
		/// ComponentsInformed and marks the pane dirty. Unticking disables the speed again.
		/// </summary>
		[Fact]
		public void JointToLinearBoxEnablesItsSpeedAndInformsTheHost()
		{
			using (new PaneHost())
			{
				var pane = Open<Motoman_UCMotion>();
				var speed = Get<NumericUpDown>(pane, "nudJointToLinear");
				bool informed = false;
				pane.ComponentsInformed += (s, e) => informed = true;
				Assert.False(speed.Enabled);

				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Assert.True(speed.Enabled);
				Assert.True(Get<Label>(pane, "lblSpeedToLinear").Enabled);
				Assert.True(informed);
				Assert.True(pane.IsDirty);

				Get<CheckBox>(pane, "cbxJointToLinear").Checked = false;
				Assert.False(speed.Enabled);
			}
		}

		/// <summary>
		/// The choices are stored by the first DeactivatePane. ClearPane then unchecks all six
		/// radios, unticks the conversion and disables its speed, but keeps nudPLL at 4. After the
		/// second DeactivatePane and Reopen, the linear row still uses its level. The joint row
		/// shows no level and no conversion, although conversion was ticked before the first save.
		/// </summary>
		[Fact]
		public void ClearUnticksTheChoicesAndSavingKeepsTheStoredLevelFlags()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Motoman_UCMotion>();
				Get<RadioButton>(pane, "rbtnPLL").Checked = true;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudPLL").Value = 4;
				pane.DeactivatePane();

				pane.ClearPane();

				foreach (string name in new[] { "rbtnNoPLJ", "rbtnPLJ", "rbtnNoPLL", "rbtnPLL", "rbtnNoPLC", "rbtnPLC" })
				{
					Assert.False(Get<RadioButton>(pane, name).Checked);
				}
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudJointToLinear").Enabled);
				Assert.Equal(4m, Get<NumericUpDown>(pane, "nudPLL").Value);
				pane.DeactivatePane();

				host.Reopen();
				var setup = host.Database.Load<GlobalsEntity>().MotionSettings.GetMotionTypeObject<MotomanMotionSetup>();
				Assert.True(setup.LinearMotionData.UsePositionLevel);
				Assert.False(setup.JointMotionData.UsePositionLevel);
				Assert.False(setup.JointMotionData.ConvertJointToLinear);
			}
		}

		/// <summary>
		/// With operation 1 holding no override, the pane opened for operations 1 and 2 shows the
		/// motion-tab defaults.
		/// </summary>
		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				var pane = Open<Motoman_UCMotionOverride>(1, 2);

				Assert.True(Get<RadioButton>(pane, "rbtnNoPLJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnNoPLL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnNoPLC").Checked);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinear").Value);
			}
		}

		/// <summary>
		/// Operation 1 is saved alone with circular level 7 and joint speed 80. Reopened for
		/// operations 1 and 2, the pane must show these before joint level 6 and conversion at 250
		/// are added. Both operations must then hold the combined set, with the linear row still
		/// off its level.
		/// </summary>
		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Motoman_UCMotionOverride>(1);
				Get<RadioButton>(first, "rbtnPLC").Checked = true;
				Get<NumericUpDown>(first, "nudPLC").Value = 7;
				Get<NumericUpDown>(first, "nudJSpeed").Value = 80;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Motoman_UCMotionOverride>(1, 2);
				Assert.True(Get<RadioButton>(pane, "rbtnPLC").Checked);
				Assert.Equal(7m, Get<NumericUpDown>(pane, "nudPLC").Value);
				Assert.Equal(80m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinear").Value = 250;
				Get<RadioButton>(pane, "rbtnPLJ").Checked = true;
				Get<NumericUpDown>(pane, "nudPLJ").Value = 6;
				pane.DeactivatePane();

				host.Reopen();
				// Operation 2 was never opened on its own, so its circular level 7 and speed 80
				// show that the pane wrote everything it displayed, not only this session's edits.
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<MotomanMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.Motoman, config.Brand);
					Assert.True(setup.JointMotionData.UsePositionLevel);
					Assert.Equal(6m, setup.JointMotionData.PositionLevelValue);
					Assert.Equal(80u, setup.JointMotionData.MaxSpeed);
					Assert.True(setup.JointMotionData.ConvertJointToLinear);
					Assert.Equal(250m, setup.JointMotionData.JointToLinearSpeed);
					Assert.False(setup.LinearMotionData.UsePositionLevel);
					Assert.True(setup.CircularMotionData.UsePositionLevel);
					Assert.Equal(7m, setup.CircularMotionData.PositionLevelValue);
				}
			}
		}
	}
}
