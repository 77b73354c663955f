/*
 * Runs the checks that every brand's motion tab and override pane must pass, each test inside its
 * own PaneHost. OverridePanes names one override type per brand, and Panes adds each override's
 * base type, which is the brand's motion tab. Most theories therefore cover both panes of every
 * brand. A typical test edits a pane, calls DeactivatePane so the pane stores its values, calls
 * host.Reopen, and then reads the stored entities or a newly opened pane.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Raltevio.BusinessLayer;
using Raltevio.Core.BusinessObjects;
using Raltevio.SettingsUI.StatusBar;
using Xunit;
using static Raltevio.RobotBrands.Tests.PaneHost;

namespace Raltevio.RobotBrands.Tests
{
	/// <summary>The jobs that every brand's panes share.</summary>
	public class EveryPaneTests
	{
		public static TheoryData<Type> OverridePanes => new TheoryData<Type>
		{
			typeof(ABB.ABB_UCMotionOverride),
			typeof(Comau.Comau_UCMotionOverride),
			typeof(Denso.Denso_UCMotionOverride),
			typeof(Fanuc.Fanuc_UCMotionOverride),
			typeof(Kuka.Kuka_UCMotionOverride),
			typeof(Mitsubishi.Mitsubishi_UCMotionOverride),
			typeof(Motoman.Motoman_UCMotionOverride),
			typeof(Staubli.Staubli_UCMotionOverride),
		};

		/// <summary>
		/// Each override's base type is added just before the override itself, so the eight
		/// overrides become sixteen rows: motion tab, then override, brand by brand.
		/// </summary>
		public static TheoryData<Type> Panes
		{
			get
			{
				var panes = new TheoryData<Type>();
				foreach (Type overridePane in OverridePanes)
				{
					panes.Add(overridePane.BaseType);
					panes.Add(overridePane);
				}
				return panes;
			}
		}

		/// <summary>
		/// The robot and spindle file names are stored with folder, extension and lower case, but
		/// the pane must show only the bare name in upper case, e.g. "robots/irb140.rob" as
		/// "IRB140". Slot 2 is seeded with "old" so that the empty result shows the pane cleared
		/// it.
		/// </summary>
		[Theory]
		[MemberData(nameof(Panes))]
		public void ActivatingShowsRobotAndToolingInTheStatusBar(Type paneType)
		{
			using (var host = new PaneHost())
			{
				var settings = host.Database.Load<GeneralSettingsEntity>();
				settings.CurrentRobotFileName = "robots/irb140.rob";
				settings.CurrentSpindleFileName = "tools/spindle1.tool";
				StatusBarService.SetMessage("old", 2);

				Open(paneType, 1, 2);

				Assert.Equal("Robot: IRB140", StatusBarService.GetMessage(0));
				Assert.Equal("Tooling: SPINDLE1", StatusBarService.GetMessage(1));
				Assert.Equal(string.Empty, StatusBarService.GetMessage(2));
			}
		}

		/// <summary>Every value that the pane's controls show.</summary>
		private static string Shown(Control pane)
		{
			// Walks the control tree depth first, writing each control's name and value before its
			// children. Two snapshots match only when every named control shows the same value.
			// Combo boxes give their selected index, and kinds not listed give an empty value.
			var shown = new StringBuilder();
			foreach (Control control in pane.Controls)
			{
				shown.Append(control.Name).Append('=').Append(
					control is NumericUpDown number ? number.Value.ToString() :
					control is CheckBox box ? box.Checked.ToString() :
					control is RadioButton radio ? radio.Checked.ToString() :
					control is ComboBox list ? list.SelectedIndex.ToString() :
					control is TextBox text ? text.Text : string.Empty).Append(' ').Append(Shown(control));
			}
			return shown.ToString();
		}

		[Theory]
		[MemberData(nameof(Panes))]
		public void PaneShowsItsDefaultsOverAnotherBrandsSettings(Type paneType)
		{
			string defaults;
			using (new PaneHost())
			{
				defaults = Shown(Open(paneType, 1));
			}
			using (var host = new PaneHost())
			{
				// Picks a brand other than the pane's own. A pane in the namespace tested here is
				// paired with the second type and every other pane with the first, so the two
				// never coincide.
				Type other = paneType.Namespace.EndsWith("ABB") ? typeof(Kuka.Kuka_UCMotionOverride) : typeof(ABB.ABB_UCMotionOverride);
				Open(other.BaseType).DeactivatePane();
				Open(other, 1).DeactivatePane();

				host.Reopen();
				Assert.Equal(defaults, Shown(Open(paneType, 1)));
			}
		}

		/// <summary>
		/// The same pane instance must change its answer once SetLoadMotionOverride(false) runs, so
		/// the setting has to be read after the pane is open.
		/// </summary>
		[Theory]
		[MemberData(nameof(OverridePanes))]
		public void OverrideLoadsFromFileAsTheUserSettingSays(Type paneType)
		{
			using (new PaneHost())
			{
				var pane = Open(paneType, 1);
				Assert.True(pane.CanLoadPaneFromFile());

				SetLoadMotionOverride(false);
				Assert.False(pane.CanLoadPaneFromFile());
			}
		}

		/// <summary>
		/// The other brand's tab is saved after the first pane is opened but before it leaves. The
		/// stored setup type must be the first pane's, so the pane that deactivates last decides.
		/// </summary>
		[Theory]
		[InlineData(typeof(Kuka.Kuka_UCMotion), typeof(KukaMotionSetup))]
		[InlineData(typeof(Motoman.Motoman_UCMotion), typeof(MotomanMotionSetup))]
		[InlineData(typeof(Staubli.Staubli_UCMotion), typeof(StaubliMotionSetup))]
		public void MotionTabSavesOverAnotherBrandsSettings(Type paneType, Type setupType)
		{
			using (var host = new PaneHost())
			{
				var pane = Open(paneType);
				Open<ABB.ABB_UCMotion>().DeactivatePane();

				pane.DeactivatePane();

				Assert.IsType(setupType, host.Database.Load<GlobalsEntity>().MotionSettings.MotionTypeObject);
			}
		}

		/// <summary>The panes whose override keeps a joint speed in nudJSpeed, with where it is stored.</summary>
		public static TheoryData<Type, Func<MotionSettings, uint>> JointSpeedOverridePanes => new TheoryData<Type, Func<MotionSettings, uint>>
		{
			{ typeof(Kuka.Kuka_UCMotionOverride), config => config.GetMotionTypeObject<KukaMotionSetup>().PTPMotionData.MaxSpeed },
			{ typeof(Motoman.Motoman_UCMotionOverride), config => config.GetMotionTypeObject<MotomanMotionSetup>().JointMotionData.MaxSpeed },
			{ typeof(Staubli.Staubli_UCMotionOverride), config => config.GetMotionTypeObject<StaubliMotionSetup>().JointMotionData.MaxSpeed },
		};

		/// <summary>
		/// Operation 1 is saved with 70, then reopened, set to 90 and hidden before leaving. It
		/// must end up with IsOverride false but still holding 70, so hiding drops the flag without
		/// writing the edit. storedJointSpeed reads the field in the brand's own setup where
		/// nudJSpeed is kept.
		/// </summary>
		[Theory]
		[MemberData(nameof(JointSpeedOverridePanes))]
		public void HiddenOverrideTurnsTheOverrideOffAndKeepsItsValues(Type overridePane, Func<MotionSettings, uint> storedJointSpeed)
		{
			using (var host = new PaneHost())
			{
				var first = Open(overridePane, 1);
				Get<NumericUpDown>(first, "nudJSpeed").Value = 70;
				first.DeactivatePane();

				host.Reopen();
				var pane = Open(overridePane, 1);
				Get<NumericUpDown>(pane, "nudJSpeed").Value = 90;
				pane.Params.IsVisible = false;
				pane.DeactivatePane();

				host.Reopen();
				MotionSettings config = host.Database.Load<RmOperationEntity>(1).Overrides.MotionConfig;
				Assert.False(config.IsOverride);
				Assert.Equal(70u, storedJointSpeed(config));
			}
		}
	}
}
