using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.RobotBrands.ABB;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class ABBTests
	{
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			using (new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();

				// A new database shows the first zone and speed entries, a custom joint speed of
				// 1000, the second singularity entry, "czone" and the conversion off.
				Assert.Equal(0, Get<ComboBox>(pane, "cbbZoneJ").SelectedIndex);
				Assert.Equal(0, Get<ComboBox>(pane, "cbbSpeedJ").SelectedIndex);
				Assert.Equal(1000m, Get<NumericUpDown>(pane, "nudSpeedJ2").Value);
				Assert.Equal(0, Get<ComboBox>(pane, "cbbZoneL").SelectedIndex);
				Assert.Equal(1, Get<ComboBox>(pane, "cbbSingArea").SelectedIndex);
				Assert.Equal(0.05m, Get<NumericUpDown>(pane, "nudZnd").Value);
				Assert.Equal("czone", Get<TextBox>(pane, "tbxZnName").Text);
				Assert.False(Get<CheckBox>(pane, "cbxPTPtoLIN").Checked);
			}
		}

		[Fact]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();
				// Nothing calls SavePaneData, so these values reach the file only if leaving the
				// pane writes them.
				Pick(Get<ComboBox>(pane, "cbbZoneJ"), 5);
				Pick(Get<ComboBox>(pane, "cbbZoneL"), 1);
				Pick(Get<ComboBox>(pane, "cbbSpeedL"), 3);
				Pick(Get<ComboBox>(pane, "cbbConfl"), 0);
				Get<NumericUpDown>(pane, "nudSpeedJ2").Value = 250;
				Get<NumericUpDown>(pane, "nudZna").Value = 2.5m;
				Get<TextBox>(pane, "tbxZnName").Text = "myzone";
				pane.DeactivatePane();

				// The values are checked after Reopen, so they have to come back from the file.
				host.Reopen();
				var again = Open<ABB_UCMotion>();

				// Saving the motion tab also sets the global motion brand to ABB.
				Assert.Equal(RobotBrandType.ABB, host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				Assert.Equal(5, Get<ComboBox>(again, "cbbZoneJ").SelectedIndex);
				Assert.Equal(1, Get<ComboBox>(again, "cbbZoneL").SelectedIndex);
				Assert.Equal(3, Get<ComboBox>(again, "cbbSpeedL").SelectedIndex);
				Assert.Equal(0, Get<ComboBox>(again, "cbbConfl").SelectedIndex);
				Assert.Equal(250m, Get<NumericUpDown>(again, "nudSpeedJ2").Value);
				Assert.Equal(2.5m, Get<NumericUpDown>(again, "nudZna").Value);
				Assert.Equal("myzone", Get<TextBox>(again, "tbxZnName").Text);
			}
		}

		[Fact]
		public void ZoneNameOfSpacesSavesAsCzone()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();
				// A zone name of only spaces is stored as the default "czone", not as blanks.
				Get<TextBox>(pane, "tbxZnName").Text = "   ";
				pane.DeactivatePane();

				host.Reopen();
				Assert.Equal("czone", host.Database.Load<GlobalsEntity>().MotionSettings
					.GetMotionTypeObject<ABBMotionSetup>().MotionData.ZoneName);
			}
		}

		[Fact]
		public void CustomZoneEnablesTheCustomZoneFields()
		{
			using (new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();
				var zoneName = Get<TextBox>(pane, "tbxZnName");
				var zoneSize = Get<NumericUpDown>(pane, "nudZna");
				// With the default circular zone the custom name field is off. Index 1 turns the
				// name and size on, and index 4 turns the size off again.
				Assert.False(zoneName.Enabled);

				Pick(Get<ComboBox>(pane, "cbbZoneC"), 1);
				Assert.True(zoneName.Enabled);
				Assert.True(zoneSize.Enabled);

				Pick(Get<ComboBox>(pane, "cbbZoneC"), 4);
				Assert.False(zoneSize.Enabled);
			}
		}

		[Fact]
		public void PtpToLinLocksTheJointZoneOnFineAndEnablesTheCustomSpeed()
		{
			using (new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();
				var zone = Get<ComboBox>(pane, "cbbZoneJ");
				var speed = Get<NumericUpDown>(pane, "nudSpeedJ2");
				Pick(zone, 1);
				Pick(Get<ComboBox>(pane, "cbbSpeedJ"), 3);
				// Speed index 3 turns the custom joint speed off.
				Assert.False(speed.Enabled);

				// Checked is set in code, and the CheckBox raises CheckedCommitted only on a
				// click. So the pane has to follow the Checked value itself.
				Get<CheckBox>(pane, "cbxPTPtoLIN").Checked = true;

				// The conversion forces the joint zone to index 0 and locks it. It also turns the
				// custom speed back on, although speed index 3 is still picked.
				Assert.Equal(0, zone.SelectedIndex);
				Assert.False(zone.Enabled);
				Assert.True(speed.Enabled);
				Assert.False(Get<TextBox>(pane, "tbxZnName").Enabled);
			}
		}

		[Fact]
		public void CustomSpeedFieldFollowsOnlyTheCustomSpeed()
		{
			using (new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();
				var speed = Get<NumericUpDown>(pane, "nudSpeedJ2");
				// The custom joint speed field is on only while the default speed entry is picked.
				// Changing the speed also marks the pane dirty.
				Assert.True(speed.Enabled);

				Pick(Get<ComboBox>(pane, "cbbSpeedJ"), 3);

				Assert.False(speed.Enabled);
				Assert.True(pane.IsDirty);
			}
		}

		[Fact]
		public void ClearResetsOnlyTheConversion()
		{
			using (new PaneHost())
			{
				var pane = Open<ABB_UCMotion>();
				Get<CheckBox>(pane, "cbxPTPtoLIN").Checked = true;
				Get<TextBox>(pane, "tbxZnName").Text = "kept";

				// ClearPane unticks the conversion and unlocks the joint zone, and it leaves typed
				// values alone.
				pane.ClearPane();

				Assert.False(Get<CheckBox>(pane, "cbxPTPtoLIN").Checked);
				Assert.True(Get<ComboBox>(pane, "cbbZoneJ").Enabled);
				Assert.Equal("kept", Get<TextBox>(pane, "tbxZnName").Text);
			}
		}


		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				// Operations 1 and 2 are checked and neither has an override stored, so the pane
				// shows the defaults.
				var pane = Open<ABB_UCMotionOverride>(1, 2);

				Assert.Equal(0, Get<ComboBox>(pane, "cbbZoneJ").SelectedIndex);
				Assert.Equal(0, Get<ComboBox>(pane, "cbbSpeedJ").SelectedIndex);
				Assert.Equal(0, Get<ComboBox>(pane, "cbbSpeedL").SelectedIndex);
				Assert.Equal(1000m, Get<NumericUpDown>(pane, "nudSpeedJ2").Value);
				Assert.Equal("czone", Get<TextBox>(pane, "tbxZnName").Text);
			}
		}

		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				// Only operation 1 is checked here, so only it gets these values.
				var first = Open<ABB_UCMotionOverride>(1);
				Get<TextBox>(first, "tbxZnName").Text = "first";
				Pick(Get<ComboBox>(first, "cbbZoneL"), 7);
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<ABB_UCMotionOverride>(1, 2);
				// With both checked, the pane shows what operation 1 holds.
				Assert.Equal("first", Get<TextBox>(pane, "tbxZnName").Text);
				Assert.Equal(7, Get<ComboBox>(pane, "cbbZoneL").SelectedIndex);
				Pick(Get<ComboBox>(pane, "cbbZoneC"), 1);
				Get<TextBox>(pane, "tbxZnName").Text = "  ";
				// Leaving writes the whole pane to every checked operation. So operation 2 also
				// gets operation 1's zone 7 and the untouched joint speed 1000.
				pane.DeactivatePane();

				host.Reopen();
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<ABBMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.ABB, config.Brand);
					Assert.Equal((ZoneType)7, setup.LinearMotionData.ZoneType);
					Assert.Equal(ZoneType.CUSTOM, setup.CircularMotionData.ZoneType);
					// A name of spaces turns into "czone" in an override as well.
					Assert.Equal("czone", setup.MotionData.ZoneName);
					Assert.Equal(1000u, setup.JointMotionData.Speed);
				}
			}
		}

		[Fact]
		public void HiddenOverrideTurnsTheOverrideOffAndKeepsItsValues()
		{
			using (var host = new PaneHost())
			{
				var first = Open<ABB_UCMotionOverride>(1);
				Get<TextBox>(first, "tbxZnName").Text = "kept";
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<ABB_UCMotionOverride>(1);
				Get<TextBox>(pane, "tbxZnName").Text = "changed";
				// Hiding the pane before leaving turns the override off. The earlier "kept" stays
				// stored and "changed" is never written.
				pane.Params.IsVisible = false;
				pane.DeactivatePane();

				host.Reopen();
				MotionSettings config = host.Database.Load<RmOperationEntity>(1).Overrides.MotionConfig;
				Assert.False(config.IsOverride);
				Assert.Equal("kept", config.GetMotionTypeObject<ABBMotionSetup>().MotionData.ZoneName);
			}
		}
	}
}
