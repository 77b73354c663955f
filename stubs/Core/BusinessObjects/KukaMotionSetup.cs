// Stand-in of the host program's Kuka motion setup: plain data.
namespace Raltevio.Core.BusinessObjects
{
	public enum PositioningType
	{
		AXAxisContinuous,
		AXAxisPoint,
		XYZRPWPoint,
		XYZRPWContinuous,
	}

	/// <summary>Values are the positions of the items in the criterion lists (Distance, Orientation, Velocity).</summary>
	public enum ContinuousPositioningType
	{
		Distance = 0,
		Velocity = 2,
	}

	/// <summary>Values are the positions of the items in the orientation type list (Off, Variable, Joint).</summary>
	public enum OrientationType
	{
		Off = 0,
		Variable = 1,
		JointInterpolation = 2,
	}

	public class KukaMotionSetup
	{
		public KukaPTPMotionData PTPMotionData { get; set; } = new KukaPTPMotionData();

		public KukaPathMotionData LinearMotionData { get; set; } = new KukaPathMotionData();

		public KukaPathMotionData CircularMotionData { get; set; } = new KukaPathMotionData();

		public KukaPositioningMotionData PositioningMotionData { get; set; } = new KukaPositioningMotionData();
	}

	public class KukaPTPMotionData
	{
		public PositioningType PositioningType { get; set; }

		public uint PositioningVelocity { get; set; }

		public uint MaxSpeed { get; set; }

		public bool ConvertPTPtoLin { get; set; }

		public decimal ConvertVelocity { get; set; }
	}

	public class KukaPathMotionData
	{
		public PositioningType PositioningType { get; set; }

		public ContinuousPositioningType Criterion { get; set; }
	}

	public class KukaPositioningMotionData
	{
		public decimal Distance { get; set; }

		public decimal Orientation { get; set; }

		public decimal Velocity { get; set; }

		public decimal Acceleration { get; set; }

		public OrientationType OrientationType { get; set; }
	}
}
