using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Raltevio.ApplicationOptions.Properties;
using Raltevio.BusinessLayer;
using Raltevio.Core.Base.Parameters.UI.Controls;
using Xunit;

// The panes share the host's static state (the open database, the status bar, the user settings).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Raltevio.RobotBrands.Tests
{
	/// <summary>Plays the host: a project database file in a temporary folder, and panes opened on it.</summary>
	internal sealed class PaneHost : IDisposable
	{
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public PaneHost()
		{
			Directory.CreateDirectory(folder);
			Reopen();
		}

		public DbFacade Database => DbFacade.Current;

		/// <summary>Opens the database file again, as a later session of the host would.</summary>
		public void Reopen()
		{
			DbFacade.Open(Path.Combine(folder, "project.xml"));
		}

		/// <summary>Creates the pane with these operations checked and activates it.</summary>
		public static T Open<T>(params short[] checkedOperations) where T : UCGeneric
		{
			return (T)Open(typeof(T), checkedOperations);
		}

		public static UCGeneric Open(Type paneType, params short[] checkedOperations)
		{
			var pane = (UCGeneric)Activator.CreateInstance(paneType, new AddIn("pane", checkedOperations));
			pane.ActivatePane();
			return pane;
		}

		/// <summary>A control (or other field) of the pane, by its name.</summary>
		public static T Get<T>(object pane, string name)
		{
			for (Type type = pane.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (field != null)
				{
					return (T)field.GetValue(pane);
				}
			}
			throw new MissingFieldException(pane.GetType().Name, name);
		}

		/// <summary>The user picks an item of the list.</summary>
		public static void Pick(ComboBox list, int index)
		{
			list.SelectedIndex = index;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(list, new object[] { EventArgs.Empty });
		}

		public static void SetLoadMotionOverride(bool value)
		{
			new RmSettings().UserSettings.LoadMotionOverride = value;
		}

		public void Dispose()
		{
			SetLoadMotionOverride(true);
			Directory.Delete(folder, true);
		}
	}
}
