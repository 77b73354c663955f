// Stand-in of the host program's Staubli motion setup: plain data.
namespace Raltevio.Core.BusinessObjects
{
	public class StaubliMotionSetup
	{
		public StaubliJointMotionData JointMotionData { get; set; } = new StaubliJointMotionData();

		public StaubliMotionData LinearMotionData { get; set; } = new StaubliMotionData();

		public StaubliMotionData CircularMotionData { get; set; } = new StaubliMotionData();
	}

	public class StaubliMotionData
	{
		public uint MaxSpeed { get; set; }

		public uint JointAcceleration { get; set; }

		public uint JointDeceleration { get; set; }

		public bool UseBlend { get; set; }

		public decimal LeaveValue { get; set; }

		public decimal ReachValue { get; set; }
	}

	public class StaubliJointMotionData : StaubliMotionData
	{
		public bool ConvertJointToLinear { get; set; }

		public decimal JointToLinearSpeed { get; set; }
	}
}
