using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.RobotBrands.Comau;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class ComauTests
	{
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			using (new PaneHost())
			{
				var pane = Open<Comau_UCMotion>();

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudCNTL").Value);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCJ").Value);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCC").Value);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "chkACCL").Checked);
				Assert.False(Get<CheckBox>(pane, "chkPTHL").Checked);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value);
			}
		}

		[Fact]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Comau_UCMotion>();
				Get<RadioButton>(pane, "rbtnCNTJ").Checked = true;
				Get<NumericUpDown>(pane, "nudCNTJ").Value = 40;
				Get<CheckBox>(pane, "chkACCJ").Checked = true;
				Get<NumericUpDown>(pane, "nudACCJ").Value = 150;
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 77;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 12;
				Get<RadioButton>(pane, "rbtnNoTermL").Checked = true;
				Get<NumericUpDown>(pane, "nudACCL").Value = 20;
				Get<CheckBox>(pane, "chkPTHL").Checked = true;
				Get<RadioButton>(pane, "rbtnFineC").Checked = true;
				Get<CheckBox>(pane, "chkACCC").Checked = true;
				Get<NumericUpDown>(pane, "nudCNTC").Value = 9;
				pane.DeactivatePane();

				host.Reopen();
				Assert.Equal(RobotBrandType.Comau, host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				var again = Open<Comau_UCMotion>();

				Assert.True(Get<RadioButton>(again, "rbtnCNTJ").Checked);
				Assert.Equal(40m, Get<NumericUpDown>(again, "nudCNTJ").Value);
				Assert.True(Get<CheckBox>(again, "chkACCJ").Checked);
				Assert.Equal(150m, Get<NumericUpDown>(again, "nudACCJ").Value);
				Assert.Equal(77m, Get<NumericUpDown>(again, "nudMaxJointSpeed").Value);
				Assert.True(Get<CheckBox>(again, "cbxJointToLinear").Checked);
				Assert.Equal(12m, Get<NumericUpDown>(again, "nudJointToLinearSpeed").Value);
				Assert.True(Get<RadioButton>(again, "rbtnNoTermL").Checked);
				Assert.Equal(20m, Get<NumericUpDown>(again, "nudACCL").Value);
				Assert.True(Get<CheckBox>(again, "chkPTHL").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnFineC").Checked);
				Assert.True(Get<CheckBox>(again, "chkACCC").Checked);
				Assert.Equal(9m, Get<NumericUpDown>(again, "nudCNTC").Value);
			}
		}


		[Fact]
		public void TerminationRadiosAndAccBoxesEnableTheirFields()
		{
			using (new PaneHost())
			{
				var pane = Open<Comau_UCMotion>();
				foreach (string motion in new[] { "J", "L", "C" })
				{
					var cnt = Get<NumericUpDown>(pane, "nudCNT" + motion);
					var cntLabel = Get<Label>(pane, "lblCNT" + motion);
					Get<RadioButton>(pane, "rbtnCNT" + motion).Checked = true;
					Assert.True(cnt.Enabled && cntLabel.Enabled, motion);
					Get<RadioButton>(pane, "rbtnFine" + motion).Checked = true;
					Assert.False(cnt.Enabled || cntLabel.Enabled, motion);
					Get<RadioButton>(pane, "rbtnCNT" + motion).Checked = true;
					Get<RadioButton>(pane, "rbtnNoTerm" + motion).Checked = true;
					Assert.False(cnt.Enabled || cntLabel.Enabled, motion);

					var acc = Get<NumericUpDown>(pane, "nudACC" + motion);
					var accLabel = Get<Label>(pane, "lblACC" + motion);
					var accBox = Get<CheckBox>(pane, "chkACC" + motion);
					Assert.False(acc.Enabled || accLabel.Enabled, motion);
					accBox.Checked = true;
					Assert.True(acc.Enabled && accLabel.Enabled, motion);
					accBox.Checked = false;
					Assert.False(acc.Enabled || accLabel.Enabled, motion);
				}
			}
		}

		[Fact]
		public void JointToLinearEnablesTheSpeedAndInformsTheHost()
		{
			using (new PaneHost())
			{
				var pane = Open<Comau_UCMotion>();
				var speed = Get<NumericUpDown>(pane, "nudJointToLinearSpeed");
				int informed = 0;
				pane.ComponentsInformed += (sender, e) => informed++;
				Assert.False(speed.Enabled);

				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Assert.True(speed.Enabled);
				Assert.True(Get<Label>(pane, "lblSpeedToLinear").Enabled);
				speed.Value = 5;

				Assert.Equal(2, informed);
				Assert.True(pane.IsDirty);
			}
		}

		[Fact]
		public void ClearUnchecksTerminationsAndConversionAndLeavingKeepsTheStoredTerminations()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Comau_UCMotion>();
				Get<RadioButton>(pane, "rbtnNoTermJ").Checked = true;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 30;
				pane.DeactivatePane();

				pane.ClearPane();

				foreach (string radio in new[] { "rbtnNoTermJ", "rbtnFineJ", "rbtnCNTJ", "rbtnNoTermL", "rbtnFineL", "rbtnCNTL", "rbtnNoTermC", "rbtnFineC", "rbtnCNTC" })
				{
					Assert.False(Get<RadioButton>(pane, radio).Checked, radio);
				}
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value);
				Assert.False(Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Enabled);
				Assert.False(Get<NumericUpDown>(pane, "nudCNTL").Enabled);
				pane.DeactivatePane();

				host.Reopen();
				FanucMotionSetup setup = host.Database.Load<GlobalsEntity>().MotionSettings.GetMotionTypeObject<FanucMotionSetup>();
				Assert.Equal(0u, setup.JointMotionData.TerminationType);
				Assert.Equal(2u, setup.LinearMotionData.TerminationType);
				Assert.Equal(2u, setup.CircularMotionData.TerminationType);
				Assert.False(setup.JointMotionData.ConvertJointToLinear);
				Assert.Equal(0u, setup.JointMotionData.JointToLinearSpeed);
			}
		}

		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				var pane = Open<Comau_UCMotionOverride>(1, 2);

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCL").Value);
				Assert.False(Get<CheckBox>(pane, "chkACCC").Checked);
			}
		}

		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Comau_UCMotionOverride>(1);
				Get<RadioButton>(first, "rbtnNoTermL").Checked = true;
				Get<NumericUpDown>(first, "nudMaxJointSpeed").Value = 80;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Comau_UCMotionOverride>(1, 2);
				Assert.True(Get<RadioButton>(pane, "rbtnNoTermL").Checked);
				Assert.Equal(80m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Get<RadioButton>(pane, "rbtnCNTJ").Checked = true;
				Get<NumericUpDown>(pane, "nudCNTJ").Value = 60;
				Get<CheckBox>(pane, "chkACCC").Checked = true;
				Get<NumericUpDown>(pane, "nudACCC").Value = 120;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				pane.DeactivatePane();

				host.Reopen();
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<FanucMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.Comau, config.Brand);
					Assert.Equal(2u, setup.JointMotionData.TerminationType);
					Assert.Equal(60u, setup.JointMotionData.CNTValue);
					Assert.Equal(80u, setup.JointMotionData.MaxJointSpeed);
					Assert.True(setup.JointMotionData.ConvertJointToLinear);
					Assert.Equal(0u, setup.LinearMotionData.TerminationType);
					Assert.Equal(2u, setup.CircularMotionData.TerminationType);
					Assert.True(setup.CircularMotionData.UseAcceleration);
					Assert.Equal(120u, setup.CircularMotionData.ACCValue);
				}
			}
		}

		[Fact]
		public void HiddenOverrideTurnsTheOverrideOffAndKeepsItsValues()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Comau_UCMotionOverride>(1);
				Get<NumericUpDown>(first, "nudMaxJointSpeed").Value = 70;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Comau_UCMotionOverride>(1);
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 90;
				pane.Params.IsVisible = false;
				pane.DeactivatePane();

				host.Reopen();
				MotionSettings config = host.Database.Load<RmOperationEntity>(1).Overrides.MotionConfig;
				Assert.False(config.IsOverride);
				Assert.Equal(70u, config.GetMotionTypeObject<FanucMotionSetup>().JointMotionData.MaxJointSpeed);
			}
		}
	}
}
