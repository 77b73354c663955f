using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.RobotBrands.Mitsubishi;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class MitsubishiTests
	{
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			using (new PaneHost())
			{
				var pane = Open<Mitsubishi_UCMotion>();

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCL").Value);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudCNTC").Value);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "chkACCJ").Checked);
				Assert.False(Get<CheckBox>(pane, "chkPTHL").Checked);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
			}
		}

		[Fact]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Mitsubishi_UCMotion>();
				Get<RadioButton>(pane, "rbtnCNTJ").Checked = true;
				Get<NumericUpDown>(pane, "nudCNTJ").Value = 40;
				Get<CheckBox>(pane, "chkACCJ").Checked = true;
				Get<NumericUpDown>(pane, "nudACCJ").Value = 150;
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 80;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 250;
				Get<RadioButton>(pane, "rbtnNoTermL").Checked = true;
				Get<CheckBox>(pane, "chkPTHL").Checked = true;
				Get<RadioButton>(pane, "rbtnFineC").Checked = true;
				Get<CheckBox>(pane, "chkACCC").Checked = true;
				Get<NumericUpDown>(pane, "nudACCC").Value = 20;
				pane.DeactivatePane();

				host.Reopen();
				var again = Open<Mitsubishi_UCMotion>();

				Assert.Equal(RobotBrandType.Mitsubishi, host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				Assert.True(Get<RadioButton>(again, "rbtnCNTJ").Checked);
				Assert.Equal(40m, Get<NumericUpDown>(again, "nudCNTJ").Value);
				Assert.True(Get<CheckBox>(again, "chkACCJ").Checked);
				Assert.Equal(150m, Get<NumericUpDown>(again, "nudACCJ").Value);
				Assert.Equal(80m, Get<NumericUpDown>(again, "nudMaxJointSpeed").Value);
				Assert.True(Get<CheckBox>(again, "cbxJointToLinear").Checked);
				Assert.Equal(250m, Get<NumericUpDown>(again, "nudJointToLinearSpeed").Value);
				Assert.True(Get<RadioButton>(again, "rbtnNoTermL").Checked);
				Assert.True(Get<CheckBox>(again, "chkPTHL").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnFineC").Checked);
				Assert.True(Get<CheckBox>(again, "chkACCC").Checked);
				Assert.Equal(20m, Get<NumericUpDown>(again, "nudACCC").Value);
			}
		}


		[Fact]
		public void OnlyTheCntTerminationEnablesTheCntField()
		{
			using (new PaneHost())
			{
				var pane = Open<Mitsubishi_UCMotion>();
				foreach (string move in new[] { "J", "L", "C" })
				{
					var cnt = Get<NumericUpDown>(pane, "nudCNT" + move);
					var label = Get<Label>(pane, "lblCNT" + move);

					Get<RadioButton>(pane, "rbtnCNT" + move).Checked = true;
					Assert.True(cnt.Enabled, move);
					Assert.True(label.Enabled, move);

					Get<RadioButton>(pane, "rbtnFine" + move).Checked = true;
					Assert.False(cnt.Enabled, move);
					Assert.False(label.Enabled, move);

					Get<RadioButton>(pane, "rbtnCNT" + move).Checked = true;
					Get<RadioButton>(pane, "rbtnNoTerm" + move).Checked = true;
					Assert.False(cnt.Enabled, move);
				}
			}
		}

		[Fact]
		public void AccBoxesAndJointToLinearEnableTheirFields()
		{
			using (new PaneHost())
			{
				var pane = Open<Mitsubishi_UCMotion>();
				foreach (string move in new[] { "J", "L", "C" })
				{
					var acc = Get<NumericUpDown>(pane, "nudACC" + move);
					var label = Get<Label>(pane, "lblACC" + move);
					Assert.False(acc.Enabled, move);
					Assert.False(label.Enabled, move);

					Get<CheckBox>(pane, "chkACC" + move).Checked = true;
					Assert.True(acc.Enabled, move);
					Assert.True(label.Enabled, move);

					Get<CheckBox>(pane, "chkACC" + move).Checked = false;
					Assert.False(acc.Enabled, move);
				}

				var speed = Get<NumericUpDown>(pane, "nudJointToLinearSpeed");
				Assert.False(speed.Enabled);
				Assert.False(Get<Label>(pane, "lblSpeedToLinear").Enabled);
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Assert.True(speed.Enabled);
				Assert.True(Get<Label>(pane, "lblSpeedToLinear").Enabled);
				Assert.True(pane.IsDirty);
			}
		}

		[Fact]
		public void ClearUnchecksTheTerminationsAndResetsJointToLinear()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Mitsubishi_UCMotion>();
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 300;
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 70;

				pane.ClearPane();

				foreach (string radio in new[] { "NoTermJ", "FineJ", "CNTJ", "NoTermL", "FineL", "CNTL", "NoTermC", "FineC", "CNTC" })
				{
					Assert.False(Get<RadioButton>(pane, "rbtn" + radio).Checked, radio);
				}
				Assert.False(Get<NumericUpDown>(pane, "nudCNTL").Enabled);
				Assert.False(Get<NumericUpDown>(pane, "nudCNTC").Enabled);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Enabled);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value);
				Assert.Equal(70m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);

				// With no radio checked, saving keeps each move's termination as it was loaded.
				pane.DeactivatePane();
				host.Reopen();
				var setup = host.Database.Load<GlobalsEntity>().MotionSettings.GetMotionTypeObject<FanucMotionSetup>();
				Assert.Equal((uint)TerminationType.Fine, setup.JointMotionData.TerminationType);
				Assert.Equal((uint)TerminationType.Continous, setup.LinearMotionData.TerminationType);
				Assert.Equal((uint)TerminationType.Continous, setup.CircularMotionData.TerminationType);
			}
		}

		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				var pane = Open<Mitsubishi_UCMotionOverride>(1, 2);

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCJ").Value);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
			}
		}

		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Mitsubishi_UCMotionOverride>(1);
				Get<RadioButton>(first, "rbtnNoTermJ").Checked = true;
				Get<NumericUpDown>(first, "nudMaxJointSpeed").Value = 90;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Mitsubishi_UCMotionOverride>(1, 2);
				Assert.True(Get<RadioButton>(pane, "rbtnNoTermJ").Checked);
				Assert.Equal(90m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Get<RadioButton>(pane, "rbtnFineL").Checked = true;
				Get<CheckBox>(pane, "chkACCC").Checked = true;
				Get<NumericUpDown>(pane, "nudACCC").Value = 60;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 120;
				pane.DeactivatePane();

				host.Reopen();
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<FanucMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.Mitsubishi, config.Brand);
					Assert.Equal((uint)TerminationType.NoTermination, setup.JointMotionData.TerminationType);
					Assert.Equal(90u, setup.JointMotionData.MaxJointSpeed);
					Assert.True(setup.JointMotionData.ConvertJointToLinear);
					Assert.Equal(120u, setup.JointMotionData.JointToLinearSpeed);
					Assert.Equal((uint)TerminationType.Fine, setup.LinearMotionData.TerminationType);
					Assert.Equal((uint)TerminationType.Continous, setup.CircularMotionData.TerminationType);
					Assert.True(setup.CircularMotionData.UseAcceleration);
					Assert.Equal(60u, setup.CircularMotionData.ACCValue);
				}
			}
		}

		[Fact]
		public void HiddenOverrideTurnsTheOverrideOffAndKeepsItsValues()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Mitsubishi_UCMotionOverride>(1);
				Get<NumericUpDown>(first, "nudMaxJointSpeed").Value = 30;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Mitsubishi_UCMotionOverride>(1);
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 99;
				pane.Params.IsVisible = false;
				pane.DeactivatePane();

				host.Reopen();
				MotionSettings config = host.Database.Load<RmOperationEntity>(1).Overrides.MotionConfig;
				Assert.False(config.IsOverride);
				Assert.Equal(30u, config.GetMotionTypeObject<FanucMotionSetup>().JointMotionData.MaxJointSpeed);
			}
		}
	}
}
