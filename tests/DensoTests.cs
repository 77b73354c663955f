using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.RobotBrands.Denso;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	public class DensoTests
	{
		[Fact]
		public void MotionTabShowsDefaultsOnNewDatabase()
		{
			using (new PaneHost())
			{
				var pane = Open<Denso_UCMotion>();

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudCNTJ").Value);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCL").Value);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "chkACCJ").Checked);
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
				var pane = Open<Denso_UCMotion>();
				Get<RadioButton>(pane, "rbtnCNTJ").Checked = true;
				Get<NumericUpDown>(pane, "nudCNTJ").Value = 42;
				Get<CheckBox>(pane, "chkACCJ").Checked = true;
				Get<NumericUpDown>(pane, "nudACCJ").Value = 150;
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 80;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 250;
				Get<RadioButton>(pane, "rbtnNoTermL").Checked = true;
				Get<CheckBox>(pane, "chkPTHL").Checked = true;
				Get<RadioButton>(pane, "rbtnFineC").Checked = true;
				Get<CheckBox>(pane, "chkACCC").Checked = true;
				Get<NumericUpDown>(pane, "nudACCC").Value = 7;
				pane.DeactivatePane();

				host.Reopen();
				var again = Open<Denso_UCMotion>();

				Assert.Equal(RobotBrandType.Denso, host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				Assert.True(Get<RadioButton>(again, "rbtnCNTJ").Checked);
				Assert.Equal(42m, Get<NumericUpDown>(again, "nudCNTJ").Value);
				Assert.True(Get<CheckBox>(again, "chkACCJ").Checked);
				Assert.Equal(150m, Get<NumericUpDown>(again, "nudACCJ").Value);
				Assert.Equal(80m, Get<NumericUpDown>(again, "nudMaxJointSpeed").Value);
				Assert.True(Get<CheckBox>(again, "cbxJointToLinear").Checked);
				Assert.Equal(250m, Get<NumericUpDown>(again, "nudJointToLinearSpeed").Value);
				Assert.True(Get<RadioButton>(again, "rbtnNoTermL").Checked);
				Assert.True(Get<CheckBox>(again, "chkPTHL").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnFineC").Checked);
				Assert.True(Get<CheckBox>(again, "chkACCC").Checked);
				Assert.Equal(7m, Get<NumericUpDown>(again, "nudACCC").Value);
			}
		}

		[Fact]
		public void TerminationRadiosEnableTheCntFieldOnlyForCnt()
		{
			using (new PaneHost())
			{
				var pane = Open<Denso_UCMotion>();
				foreach (string move in new[] { "J", "L", "C" })
				{
					var cnt = Get<NumericUpDown>(pane, "nudCNT" + move);
					var label = Get<Label>(pane, "lblCNT" + move);

					Get<RadioButton>(pane, "rbtnCNT" + move).Checked = true;
					Assert.True(cnt.Enabled);
					Assert.True(label.Enabled);

					Get<RadioButton>(pane, "rbtnFine" + move).Checked = true;
					Assert.False(cnt.Enabled);

					Get<RadioButton>(pane, "rbtnCNT" + move).Checked = true;
					Get<RadioButton>(pane, "rbtnNoTerm" + move).Checked = true;
					Assert.False(cnt.Enabled);
					Assert.False(label.Enabled);
				}
			}
		}

		[Fact]
		public void AccBoxesAndJointToLinearEnableTheirFields()
		{
			using (new PaneHost())
			{
				var pane = Open<Denso_UCMotion>();
				foreach (string move in new[] { "J", "L", "C" })
				{
					var acc = Get<NumericUpDown>(pane, "nudACC" + move);
					var label = Get<Label>(pane, "lblACC" + move);
					Assert.False(acc.Enabled);

					Get<CheckBox>(pane, "chkACC" + move).Checked = true;
					Assert.True(acc.Enabled);
					Assert.True(label.Enabled);

					Get<CheckBox>(pane, "chkACC" + move).Checked = false;
					Assert.False(acc.Enabled);
					Assert.False(label.Enabled);
				}

				var speed = Get<NumericUpDown>(pane, "nudJointToLinearSpeed");
				Assert.False(speed.Enabled);
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Assert.True(speed.Enabled);
				Assert.True(Get<Label>(pane, "lblSpeedToLinear").Enabled);
				Assert.True(pane.IsDirty);
			}
		}


		[Fact]
		public void ClearUnchecksTheTerminationsAndTheConversionAndLeavingKeepsTheSavedTerminations()
		{
			using (var host = new PaneHost())
			{
				var pane = Open<Denso_UCMotion>();
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 30;
				Get<CheckBox>(pane, "chkACCL").Checked = true;
				pane.DeactivatePane();

				pane.ClearPane();

				Assert.False(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.False(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.False(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudCNTL").Enabled);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.False(Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Enabled);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value);
				Assert.True(Get<CheckBox>(pane, "chkACCL").Checked);
				pane.DeactivatePane();

				host.Reopen();
				var again = Open<Denso_UCMotion>();
				Assert.True(Get<RadioButton>(again, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnCNTC").Checked);
				Assert.False(Get<CheckBox>(again, "cbxJointToLinear").Checked);
			}
		}

		[Fact]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone()
		{
			using (new PaneHost())
			{
				var pane = Open<Denso_UCMotionOverride>(1, 2);

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCJ").Value);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
			}
		}

		[Fact]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Denso_UCMotionOverride>(1);
				Get<RadioButton>(first, "rbtnNoTermJ").Checked = true;
				Get<NumericUpDown>(first, "nudMaxJointSpeed").Value = 20;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Denso_UCMotionOverride>(1, 2);
				Assert.True(Get<RadioButton>(pane, "rbtnNoTermJ").Checked);
				Assert.Equal(20m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Get<RadioButton>(pane, "rbtnFineL").Checked = true;
				Get<CheckBox>(pane, "chkPTHL").Checked = true;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 300;
				Get<NumericUpDown>(pane, "nudCNTC").Value = 55;
				pane.DeactivatePane();

				host.Reopen();
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<FanucMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(RobotBrandType.Denso, config.Brand);
					Assert.Equal(0u, setup.JointMotionData.TerminationType);
					Assert.Equal(20u, setup.JointMotionData.MaxJointSpeed);
					Assert.Equal(100u, setup.JointMotionData.ACCValue);
					Assert.True(setup.JointMotionData.ConvertJointToLinear);
					Assert.Equal(300u, setup.JointMotionData.JointToLinearSpeed);
					Assert.Equal(1u, setup.LinearMotionData.TerminationType);
					Assert.True(setup.LinearMotionData.UsePTPmotion);
					Assert.Equal(2u, setup.CircularMotionData.TerminationType);
					Assert.Equal(55u, setup.CircularMotionData.CNTValue);
				}
			}
		}

		[Fact]
		public void HiddenOverrideTurnsTheOverrideOffAndKeepsItsValues()
		{
			using (var host = new PaneHost())
			{
				var first = Open<Denso_UCMotionOverride>(1);
				Get<NumericUpDown>(first, "nudMaxJointSpeed").Value = 20;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open<Denso_UCMotionOverride>(1);
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 90;
				pane.Params.IsVisible = false;
				pane.DeactivatePane();

				host.Reopen();
				MotionSettings config = host.Database.Load<RmOperationEntity>(1).Overrides.MotionConfig;
				Assert.False(config.IsOverride);
				Assert.Equal(20u, config.GetMotionTypeObject<FanucMotionSetup>().JointMotionData.MaxJointSpeed);
			}
		}
	}
}
