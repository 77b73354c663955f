/*
 * Exercises the Staubli motion pane and its per-operation override pane through PaneHost. Each
 * test starts a host with a new database file in its own temporary folder, opens a pane, sets its
 * controls by field name, and checks either the controls or what was stored. Values are written
 * when the pane is left with DeactivatePane. Reopen then opens the file again, so a new pane or a
 * Load call reads what was stored rather than anything the earlier pane still holds.
 */
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.RobotBrands.Staubli;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class StaubliTests
	{
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			// Disposing the host sets the load-motion-override user setting back to true and
			// deletes the temporary folder along with its database file.
			using (new PaneHost())
			{
				var pane = Open<Staubli_UCMotion>();

				// These are the values a new database shows: joint speed 50, acceleration 250,
				// deceleration 150, no joint-to-linear conversion, and blending off for all three
				// moves.
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Assert.Equal(250m, Get<NumericUpDown>(pane, "nudAccJ").Value);
				Assert.Equal(150m, Get<NumericUpDown>(pane, "nudDeccJ").Value);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudLeaveJ").Value);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinear").Value);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnBlendJ0").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnBlendL0").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnBlendC0").Checked);
			}
		}

		[Fact]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Staubli_UCMotion>();
				// Each blend radio is set before its leave and reach values. The blend test below
				// shows those fields are enabled only while the radio ending in 1 is checked.
				Get<RadioButton>(pane, "rbtnBlendJ1").Checked = true;
				Get<NumericUpDown>(pane, "nudLeaveJ").Value = 12.5m;
				Get<NumericUpDown>(pane, "nudReachJ").Value = 3m;
				Get<NumericUpDown>(pane, "nudJSpeed").Value = 80;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinear").Value = 40;
				Get<RadioButton>(pane, "rbtnBlendL1").Checked = true;
				Get<NumericUpDown>(pane, "nudLeaveL").Value = 2m;
				Get<NumericUpDown>(pane, "nudLSpeed").Value = 150;
				Get<RadioButton>(pane, "rbtnBlendC1").Checked = true;
				Get<NumericUpDown>(pane, "nudReachC").Value = 4m;
				Get<NumericUpDown>(pane, "nudAccC").Value = 200;
				Get<NumericUpDown>(pane, "nudDeccC").Value = 90;
				// Leaving the pane is what writes the values. The second pane can only show them
				// if they came back from the reopened file.
				pane.DeactivatePane();

				host.Reopen();
				var again = Open<Staubli_UCMotion>();

				// Saving the motion tab also records Staubli as the brand of the global motion
				// settings.
				Assert.Equal(RobotBrandType.Staubli, host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				Assert.True(Get<RadioButton>(again, "rbtnBlendJ1").Checked);
				Assert.Equal(12.5m, Get<NumericUpDown>(again, "nudLeaveJ").Value);
				Assert.Equal(3m, Get<NumericUpDown>(again, "nudReachJ").Value);
				Assert.Equal(80m, Get<NumericUpDown>(again, "nudJSpeed").Value);
				Assert.True(Get<CheckBox>(again, "cbxJointToLinear").Checked);
				Assert.Equal(40m, Get<NumericUpDown>(again, "nudJointToLinear").Value);
				Assert.True(Get<RadioButton>(again, "rbtnBlendL1").Checked);
				Assert.Equal(2m, Get<NumericUpDown>(again, "nudLeaveL").Value);
				Assert.Equal(150m, Get<NumericUpDown>(again, "nudLSpeed").Value);
				Assert.True(Get<RadioButton>(again, "rbtnBlendC1").Checked);
				Assert.Equal(4m, Get<NumericUpDown>(again, "nudReachC").Value);
				Assert.Equal(200m, Get<NumericUpDown>(again, "nudAccC").Value);
				Assert.Equal(90m, Get<NumericUpDown>(again, "nudDeccC").Value);
			}
		}

		[Fact]
		public void BlendRadiosEnableTheLeaveAndReachFields()
		{
			using (new PaneHost())
			{
				var pane = Open<Staubli_UCMotion>();
				// The same enabling rule is checked for the joint, linear and circular moves,
				// which these three suffixes select in the field names.
				foreach (string move in new[] { "J", "L", "C" })
				{
					var fields = new System.Windows.Forms.Control[]
					{
						Get<Label>(pane, "lblLeave" + move), Get<NumericUpDown>(pane, "nudLeave" + move),
						Get<Label>(pane, "lblReach" + move), Get<NumericUpDown>(pane, "nudReach" + move)
					};
					// Blending starts off on a new database, so all four fields start disabled.
					// Radio 1 enables them and radio 0 disables them again.
					Assert.All(fields, field => Assert.False(field.Enabled));

					Get<RadioButton>(pane, "rbtnBlend" + move + "1").Checked = true;
					Assert.All(fields, field => Assert.True(field.Enabled));

					Get<RadioButton>(pane, "rbtnBlend" + move + "0").Checked = true;
					Assert.All(fields, field => Assert.False(field.Enabled));
				}
				// The pane counts as dirty even though every blend ends as it started.
				Assert.True(pane.IsDirty);
			}
		}

		[Fact]
		public void JointToLinearBoxEnablesItsSpeedAndInformsTheHost()
		{
			using (new PaneHost())
			{
				var pane = Open<Staubli_UCMotion>();
				var box = Get<CheckBox>(pane, "cbxJointToLinear");
				var speed = Get<NumericUpDown>(pane, "nudJointToLinear");
				var label = Get<Label>(pane, "lblSpeedToLinear");
				// This counts the ComponentsInformed events the pane raises.
				int informed = 0;
				pane.ComponentsInformed += (sender, e) => informed++;
				Assert.False(speed.Enabled);
				Assert.False(label.Enabled);

				box.Checked = true;
				Assert.True(speed.Enabled);
				Assert.True(label.Enabled);
				// Turning the box on raises exactly one event. The count is not checked after the
				// box is turned off.
				Assert.Equal(1, informed);
				Assert.True(pane.IsDirty);

				box.Checked = false;
				Assert.False(speed.Enabled);
				Assert.False(label.Enabled);
			}
		}


		[Fact]
		public void ClearUnchecksTheChoicesAndLeavingKeepsTheStoredBlend()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Staubli_UCMotion>();
				Get<RadioButton>(pane, "rbtnBlendJ1").Checked = true;
				Get<NumericUpDown>(pane, "nudLeaveJ").Value = 5m;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				pane.DeactivatePane();

				// ClearPane runs after a save. It unchecks all six radios and the box and disables
				// the fields that depend on them, but it leaves the numbers alone, so LeaveJ still
				// holds 5.
				pane.ClearPane();

				foreach (string radio in new[] { "J0", "J1", "L0", "L1", "C0", "C1" })
				{
					Assert.False(Get<RadioButton>(pane, "rbtnBlend" + radio).Checked);
				}
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudLeaveJ").Enabled);
				Assert.False(Get<NumericUpDown>(pane, "nudJointToLinear").Enabled);
				Assert.Equal(5m, Get<NumericUpDown>(pane, "nudLeaveJ").Value);
				// Leaving the cleared pane again, with neither joint radio checked, keeps the
				// stored joint blend (true). The unchecked joint-to-linear box, however, is stored
				// as false.
				pane.DeactivatePane();

				host.Reopen();
				var setup = host.Database.Load<GlobalsEntity>().MotionSettings.GetMotionTypeObject<StaubliMotionSetup>();
				Assert.True(setup.JointMotionData.UseBlend);
				Assert.False(setup.LinearMotionData.UseBlend);
				Assert.False(setup.JointMotionData.ConvertJointToLinear);
			}
		}

		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				// Neither operation has an override on a new database, so the pane shows the same
				// defaults as the motion tab.
				var pane = Open<Staubli_UCMotionOverride>(1, 2);

				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Assert.Equal(250m, Get<NumericUpDown>(pane, "nudAccJ").Value);
				Assert.Equal(150m, Get<NumericUpDown>(pane, "nudDeccJ").Value);
				Assert.True(Get<RadioButton>(pane, "rbtnBlendJ0").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnBlendC0").Checked);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
			}
		}

		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				// This first pass stores an override on operation 1 only.
				var first = Open<Staubli_UCMotionOverride>(1);
				Get<NumericUpDown>(first, "nudJSpeed").Value = 70;
				Get<RadioButton>(first, "rbtnBlendL1").Checked = true;
				first.DeactivatePane();

				host.Reopen();
				// With operations 1 and 2 checked, the pane shows operation 1's stored values,
				// speed 70 and linear blend on.
				var pane = Open<Staubli_UCMotionOverride>(1, 2);
				Assert.Equal(70m, Get<NumericUpDown>(pane, "nudJSpeed").Value);
				Assert.True(Get<RadioButton>(pane, "rbtnBlendL1").Checked);
				Get<NumericUpDown>(pane, "nudLeaveL").Value = 6.5m;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinear").Value = 25;
				Get<NumericUpDown>(pane, "nudCSpeed").Value = 60;
				pane.DeactivatePane();

				host.Reopen();
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<StaubliMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.Staubli, config.Brand);
					Assert.Equal(70u, setup.JointMotionData.MaxSpeed);
					// Operation 2 also gets the deceleration of 150 that nobody edited and the
					// speed of 70 that was set only on operation 1. So every shown value is
					// written into each checked operation, not just the edited ones.
					Assert.Equal(150u, setup.JointMotionData.JointDeceleration);
					Assert.True(setup.LinearMotionData.UseBlend);
					Assert.Equal(6.5m, setup.LinearMotionData.LeaveValue);
					Assert.True(setup.JointMotionData.ConvertJointToLinear);
					Assert.Equal(25m, setup.JointMotionData.JointToLinearSpeed);
					Assert.Equal(60u, setup.CircularMotionData.MaxSpeed);
				}
			}
		}
	}
}
