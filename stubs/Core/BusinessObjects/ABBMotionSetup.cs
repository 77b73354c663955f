// Stand-in of the host program's ABB motion setup: plain data.
namespace Raltevio.Core.BusinessObjects
{
	/// <summary>Values are the positions of the items in the panes' zone lists.</summary>
	public enum ZoneType
	{
		FINE = 0,
		CUSTOM = 1,
	}

	/// <summary>Values are the positions of the items in the joint speed list.</summary>
	public enum SpeedType
	{
		CUSTOM = 0,
	}

	/// <summary>Values are the positions of the items in the linear and circular speed list.</summary>
	public enum LCSpeedType
	{
		CUSTOM = 0,
	}

	public class ABBMotionSetup
	{
		public ABBJointMotionData JointMotionData { get; set; } = new ABBJointMotionData();

		public ABBZoneMotionData LinearMotionData { get; set; } = new ABBZoneMotionData();

		public ABBZoneMotionData CircularMotionData { get; set; } = new ABBZoneMotionData();

		public ABBLinearCircularMotionData LinearCircularMotionData { get; set; } = new ABBLinearCircularMotionData();

		public ABBMotionData MotionData { get; set; } = new ABBMotionData();
	}

	public class ABBJointMotionData
	{
		public bool ConvertJointToLinear { get; set; }

		public ZoneType ZoneType { get; set; }

		public SpeedType SpeedType { get; set; }

		public uint Speed { get; set; }
	}

	public class ABBZoneMotionData
	{
		public ZoneType ZoneType { get; set; }
	}

	public class ABBLinearCircularMotionData
	{
		public LCSpeedType SpeedType { get; set; }
	}

	public class ABBMotionData
	{
		public bool SingularityAvoidance { get; set; }

		public bool MonitorConfig { get; set; }

		public decimal ZoneSize { get; set; }

		public decimal TCPreorientation { get; set; }

		public decimal ZoneSizeExternal { get; set; }

		public decimal ZoneReorientation { get; set; }

		public decimal ZoneLinearExternal { get; set; }

		public decimal ZoneRotaryExternal { get; set; }

		public string ZoneName { get; set; }
	}
}
