// Stand-in of the host program's Fanuc motion setup: plain data. Comau, Denso and Mitsubishi keep
// their values in the same shape.
namespace Raltevio.Core.BusinessObjects
{
	public class FanucMotionSetup
	{
		public FanucJointMotionData JointMotionData { get; set; } = new FanucJointMotionData();

		public FanucLinearMotionData LinearMotionData { get; set; } = new FanucLinearMotionData();

		public FanucMotionData CircularMotionData { get; set; } = new FanucMotionData();
	}

	public class FanucMotionData
	{
		/// <summary>A Raltevio.Core.Shared.Constants.MotionType.Fanuc.TerminationType value.</summary>
		public uint TerminationType { get; set; }

		public uint CNTValue { get; set; }

		public bool UseAcceleration { get; set; }

		public uint ACCValue { get; set; }
	}

	public class FanucJointMotionData : FanucMotionData
	{
		public uint MaxJointSpeed { get; set; }

		public bool ConvertJointToLinear { get; set; }

		public decimal JointToLinearSpeed { get; set; }
	}

	public class FanucLinearMotionData : FanucMotionData
	{
		public bool UsePTPmotion { get; set; }
	}
}
