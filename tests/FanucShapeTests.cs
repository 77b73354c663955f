/*
 * Checks the motion tab and the override pane of the four brands whose panes store
 * FanucMotionSetup, with each theory running once per brand. The motion tab is reached as the
 * override's base type. Controls are found by name, built from a row prefix plus J, L or C. The
 * tests cover defaults on a fresh database, round trips through DeactivatePane and Reopen, and
 * which radios and boxes enable which fields. They also check what ClearPane changes on screen
 * against what stays stored, and how an override shows operation 1 and writes to every operation
 * it was opened with.
 */
using System;
using System.Linq;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.Core.Database.Types;
using Raltevio.Core.Shared.Constants.MotionType.Fanuc;
using Raltevio.UI.Basic;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	/// <summary>
	/// The Fanuc, Comau, Denso and Mitsubishi panes: the same controls, rules and setup (FanucMotionSetup)
	/// under their own brands.
	/// </summary>
	public class FanucShapeTests
	{
		/// <summary>
		/// Only the brands whose panes store FanucMotionSetup; the same theories run over each of
		/// them unchanged.
		/// </summary>
		public static TheoryData<Type> OverridePanes => new TheoryData<Type>
		{
			typeof(Fanuc.Fanuc_UCMotionOverride),
			typeof(Comau.Comau_UCMotionOverride),
			typeof(Denso.Denso_UCMotionOverride),
			typeof(Mitsubishi.Mitsubishi_UCMotionOverride),
		};

		/// <summary>The brand the pane saves under: the last part of its namespace names it.</summary>
		private static RobotBrandType BrandOf(Type pane)
		{
			// Enum.Parse matches the last namespace segment against RobotBrandType member names,
			// so each namespace must end in an exact member name. A segment with no matching
			// member makes Enum.Parse throw ArgumentException.
			return (RobotBrandType)Enum.Parse(typeof(RobotBrandType), pane.Namespace.Split('.').Last());
		}

		/// <summary>
		/// Fresh-database defaults. For each of the J, L and C rows: a zero CNT field, acceleration
		/// 100 with its box unticked. Max joint speed is 50, the J row ends on Fine while L and C
		/// are on CNT, and both the conversion box and chkPTHL are unticked.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void MotionTabShowsDefaultsOnNewDatabase(Type overridePane)
		{
			using (new PaneHost())
			{
				var pane = Open(overridePane.BaseType);

				foreach (string move in new[] { "J", "L", "C" })
				{
					Assert.Equal(0m, Get<NumericUpDown>(pane, "nudCNT" + move).Value);
					Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACC" + move).Value);
					Assert.False(Get<CheckBox>(pane, "chkACC" + move).Checked);
				}
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.False(Get<CheckBox>(pane, "chkPTHL").Checked);
			}
		}

		/// <summary>
		/// Sets at least one value in each group and leaves the pane. After Reopen, the globals
		/// must carry this pane's brand, and a new tab must show every value again. rbtnCNTL stays
		/// checked because only its field changed, and the conversion speed keeps its fraction,
		/// 25.5.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void MotionTabSavesOnLeavingAndShowsItFromTheFile(Type overridePane)
		{
			using (var host = new PaneHost())
			{
				var pane = Open(overridePane.BaseType);
				Get<RadioButton>(pane, "rbtnNoTermJ").Checked = true;
				Get<RadioButton>(pane, "rbtnFineC").Checked = true;
				Get<NumericUpDown>(pane, "nudCNTL").Value = 40;
				Get<CheckBox>(pane, "chkACCC").Checked = true;
				Get<NumericUpDown>(pane, "nudACCC").Value = 150;
				Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value = 80;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 25.5m;
				Get<CheckBox>(pane, "chkPTHL").Checked = true;
				pane.DeactivatePane();

				host.Reopen();
				var again = Open(overridePane.BaseType);

				Assert.Equal(BrandOf(overridePane), host.Database.Load<GlobalsEntity>().MotionSettings.Brand);
				Assert.True(Get<RadioButton>(again, "rbtnNoTermJ").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnFineC").Checked);
				Assert.Equal(40m, Get<NumericUpDown>(again, "nudCNTL").Value);
				Assert.True(Get<CheckBox>(again, "chkACCC").Checked);
				Assert.Equal(150m, Get<NumericUpDown>(again, "nudACCC").Value);
				Assert.Equal(80m, Get<NumericUpDown>(again, "nudMaxJointSpeed").Value);
				Assert.True(Get<CheckBox>(again, "cbxJointToLinear").Checked);
				Assert.Equal(25.5m, Get<NumericUpDown>(again, "nudJointToLinearSpeed").Value);
				Assert.True(Get<CheckBox>(again, "chkPTHL").Checked);
			}
		}

		/// <summary>
		/// In each row, the CNT radio enables its field and label, and Fine disables both. Checking
		/// NoTerm after CNT must both disable the field and uncheck CNT, so the three radios of a
		/// row behave as one group.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void CntRadioEnablesTheCntFieldAndFineOrNoTerminationDisableIt(Type overridePane)
		{
			using (new PaneHost())
			{
				var pane = Open(overridePane.BaseType);
				foreach (string move in new[] { "J", "L", "C" })
				{
					var cnt = Get<NumericUpDown>(pane, "nudCNT" + move);

					Get<RadioButton>(pane, "rbtnCNT" + move).Checked = true;
					Assert.True(cnt.Enabled);
					Assert.True(Get<Label>(pane, "lblCNT" + move).Enabled);

					Get<RadioButton>(pane, "rbtnFine" + move).Checked = true;
					Assert.False(cnt.Enabled);
					Assert.False(Get<Label>(pane, "lblCNT" + move).Enabled);

					Get<RadioButton>(pane, "rbtnCNT" + move).Checked = true;
					Get<RadioButton>(pane, "rbtnNoTerm" + move).Checked = true;
					Assert.False(cnt.Enabled);
					Assert.False(Get<RadioButton>(pane, "rbtnCNT" + move).Checked);
				}
			}
		}

		/// <summary>
		/// Each acceleration field starts disabled on a fresh database, then follows its own box's
		/// Checked state, and its label follows with it.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void EachAccBoxEnablesItsAccField(Type overridePane)
		{
			using (new PaneHost())
			{
				var pane = Open(overridePane.BaseType);
				foreach (string move in new[] { "J", "L", "C" })
				{
					var acc = Get<NumericUpDown>(pane, "nudACC" + move);
					Assert.False(acc.Enabled);

					Get<CheckBox>(pane, "chkACC" + move).Checked = true;
					Assert.True(acc.Enabled);
					Assert.True(Get<Label>(pane, "lblACC" + move).Enabled);

					Get<CheckBox>(pane, "chkACC" + move).Checked = false;
					Assert.False(acc.Enabled);
				}
			}
		}

		/// <summary>
		/// Counts ComponentsInformed events. Ticking the conversion box raises the event once, and
		/// changing its speed raises it a second time, so edits to the speed are reported too and
		/// leave the pane dirty.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void JointToLinearBoxEnablesItsSpeedAndInformsTheHost(Type overridePane)
		{
			using (new PaneHost())
			{
				var pane = Open(overridePane.BaseType);
				var speed = Get<NumericUpDown>(pane, "nudJointToLinearSpeed");
				int informed = 0;
				pane.ComponentsInformed += (s, e) => informed++;
				Assert.False(speed.Enabled);

				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Assert.True(speed.Enabled);
				Assert.Equal(1, informed);

				speed.Value = 12;
				Assert.Equal(2, informed);
				Assert.True(pane.IsDirty);

				Get<CheckBox>(pane, "cbxJointToLinear").Checked = false;
				Assert.False(speed.Enabled);
			}
		}

		/// <summary>
		/// ClearPane leaves all nine termination radios unchecked, disables the CNT fields, unticks
		/// the conversion and zeroes its speed, but keeps chkACCJ ticked. Leaving after the clear
		/// must not write the CNT chosen for J before it. After Reopen the J row is back on its
		/// default Fine and L on CNT, while the chkACCJ tick was stored.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void ClearUnchecksTerminationsAndConversionAndLeavingKeepsTheStoredTerminations(Type overridePane)
		{
			using (var host = new PaneHost())
			{
				var pane = Open(overridePane.BaseType);
				Get<RadioButton>(pane, "rbtnCNTJ").Checked = true;
				Get<CheckBox>(pane, "chkACCJ").Checked = true;
				Get<CheckBox>(pane, "cbxJointToLinear").Checked = true;
				Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value = 12;

				pane.ClearPane();

				foreach (string radio in new[] { "NoTerm", "Fine", "CNT" })
				{
					foreach (string move in new[] { "J", "L", "C" })
					{
						Assert.False(Get<RadioButton>(pane, "rbtn" + radio + move).Checked);
					}
				}
				Assert.False(Get<NumericUpDown>(pane, "nudCNTJ").Enabled);
				Assert.False(Get<NumericUpDown>(pane, "nudCNTL").Enabled);
				Assert.False(Get<CheckBox>(pane, "cbxJointToLinear").Checked);
				Assert.Equal(0m, Get<NumericUpDown>(pane, "nudJointToLinearSpeed").Value);
				Assert.True(Get<CheckBox>(pane, "chkACCJ").Checked);
				pane.DeactivatePane();

				host.Reopen();
				var again = Open(overridePane.BaseType);
				Assert.True(Get<RadioButton>(again, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(again, "rbtnCNTL").Checked);
				Assert.True(Get<CheckBox>(again, "chkACCJ").Checked);
			}
		}


		/// <summary>
		/// Opened for operations 1 and 2 while operation 1 holds no override, the pane must show
		/// the same defaults as a fresh motion tab.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void OverrideShowsDefaultsWhereTheFirstOperationHasNone(Type overridePane)
		{
			using (new PaneHost())
			{
				var pane = Open(overridePane, 1, 2);

				Assert.True(Get<RadioButton>(pane, "rbtnFineJ").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTL").Checked);
				Assert.True(Get<RadioButton>(pane, "rbtnCNTC").Checked);
				Assert.Equal(100m, Get<NumericUpDown>(pane, "nudACCL").Value);
				Assert.Equal(50m, Get<NumericUpDown>(pane, "nudMaxJointSpeed").Value);
			}
		}

		/// <summary>
		/// Operation 1 is first saved alone with a CNT of 30 and chkPTHL ticked. Reopened for
		/// operations 1 and 2, the pane must show those values, take the new joint edits, and on
		/// leaving write the full set to both operations with IsOverride and this pane's brand.
		/// Untouched defaults go too, e.g. max joint speed 50, and the circular row stored as
		/// TerminationType.Continous.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void OverrideShowsTheFirstOperationAndWritesEveryCheckedOperation(Type overridePane)
		{
			using (var host = new PaneHost())
			{
				var first = Open(overridePane, 1);
				Get<NumericUpDown>(first, "nudCNTL").Value = 30;
				Get<CheckBox>(first, "chkPTHL").Checked = true;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open(overridePane, 1, 2);
				Assert.Equal(30m, Get<NumericUpDown>(pane, "nudCNTL").Value);
				Assert.True(Get<CheckBox>(pane, "chkPTHL").Checked);
				Get<RadioButton>(pane, "rbtnNoTermJ").Checked = true;
				Get<CheckBox>(pane, "chkACCJ").Checked = true;
				Get<NumericUpDown>(pane, "nudACCJ").Value = 150;
				pane.DeactivatePane();

				host.Reopen();
				// Operation 2 was never opened on its own, so the values matching here show that
				// the shared pane wrote its complete state to it, not only this session's edits.
				foreach (short id in new short[] { 1, 2 })
				{
					MotionSettings config = host.Database.Load<RmOperationEntity>(id).Overrides.MotionConfig;
					var setup = config.GetMotionTypeObject<FanucMotionSetup>();
					Assert.True(config.IsOverride);
					Assert.Equal(BrandOf(overridePane), config.Brand);
					Assert.Equal((uint)TerminationType.NoTermination, setup.JointMotionData.TerminationType);
					Assert.True(setup.JointMotionData.UseAcceleration);
					Assert.Equal(150u, setup.JointMotionData.ACCValue);
					Assert.Equal(50u, setup.JointMotionData.MaxJointSpeed);
					Assert.Equal(30u, setup.LinearMotionData.CNTValue);
					Assert.True(setup.LinearMotionData.UsePTPmotion);
					Assert.Equal((uint)TerminationType.Continous, setup.CircularMotionData.TerminationType);
				}
			}
		}

		/// <summary>
		/// Opened for two operations, then hidden before leaving: both must end with IsOverride
		/// false. The 70 entered while hidden is not written, and operation 1 keeps the 30 it was
		/// saved with.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void HiddenOverrideTurnsTheOverrideOffAndKeepsItsValues(Type overridePane)
		{
			using (var host = new PaneHost())
			{
				var first = Open(overridePane, 1);
				Get<NumericUpDown>(first, "nudCNTL").Value = 30;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open(overridePane, 1, 2);
				Get<NumericUpDown>(pane, "nudCNTL").Value = 70;
				pane.Params.IsVisible = false;
				pane.DeactivatePane();

				host.Reopen();
				MotionSettings config = host.Database.Load<RmOperationEntity>(1).Overrides.MotionConfig;
				Assert.False(config.IsOverride);
				Assert.Equal(30u, config.GetMotionTypeObject<FanucMotionSetup>().LinearMotionData.CNTValue);
				Assert.False(host.Database.Load<RmOperationEntity>(2).Overrides.MotionConfig.IsOverride);
			}
		}
	}
}
