// Stand-in of the host program's Motoman motion setup: plain data.
namespace Raltevio.Core.BusinessObjects
{
	public class MotomanMotionSetup
	{
		public MotomanJointMotionData JointMotionData { get; set; } = new MotomanJointMotionData();

		public MotomanMotionData LinearMotionData { get; set; } = new MotomanMotionData();

		public MotomanMotionData CircularMotionData { get; set; } = new MotomanMotionData();
	}

	public class MotomanMotionData
	{
		public bool UsePositionLevel { get; set; }

		public decimal PositionLevelValue { get; set; }
	}

	public class MotomanJointMotionData : MotomanMotionData
	{
		public uint MaxSpeed { get; set; }

		public bool ConvertJointToLinear { get; set; }

		public decimal JointToLinearSpeed { get; set; }
	}
}
