using System;
using Raltevio.BusinessLayer;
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

		[Theory]
		[InlineData(typeof(Kuka.Kuka_UCMotion), typeof(Raltevio.Core.BusinessObjects.KukaMotionSetup))]
		[InlineData(typeof(Staubli.Staubli_UCMotion), typeof(Raltevio.Core.BusinessObjects.StaubliMotionSetup))]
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
	}
}
