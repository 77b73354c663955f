// Stand-in of the host program's shared resources, status bar and user settings.
using System.Collections.Generic;
using System.Drawing;

namespace Raltevio.GUI
{
	public static class RmResouces
	{
		public const string RalteVioGenericRobot = "Robot:";

		public const string RalteVioGenericTooling = "Tooling:";
	}
}

namespace Raltevio.SharedResources
{
	/// <summary>The host's motion pictures; blank 48x48 placeholders here.</summary>
	public static class RmImage_Robotics
	{
		public static Bitmap Motion_Circular48x48 => new Bitmap(48, 48);

		public static Bitmap Motion_Joint48x48 => new Bitmap(48, 48);

		public static Bitmap Motion_Linear48x48 => new Bitmap(48, 48);
	}
}

namespace Raltevio.SettingsUI.StatusBar
{
	public static class StatusBarService
	{
		private static readonly Dictionary<int, string> messages = new Dictionary<int, string>();

		public static void ClearStatusbar()
		{
			messages.Clear();
		}

		public static void SetMessage(string message, int slot)
		{
			messages[slot] = message;
		}

		/// <summary>The message in the slot, or an empty string.</summary>
		public static string GetMessage(int slot)
		{
			return messages.TryGetValue(slot, out string message) ? message : string.Empty;
		}
	}
}

namespace Raltevio.ApplicationOptions.Properties
{
	public class RmSettings
	{
		public RmUserSettings UserSettings => RmUserSettings.Current;
	}

	/// <summary>The user settings; every RmSettings reads the same ones.</summary>
	public class RmUserSettings
	{
		internal static readonly RmUserSettings Current = new RmUserSettings();

		public bool LoadMotionOverride { get; set; } = true;
	}
}
