// Stand-in of the host program's Fanuc termination types.
namespace Raltevio.Core.Shared.Constants.MotionType.Fanuc
{
	public enum TerminationType
	{
		NoTermination = 0,
		Fine = 1,
		Continous = 2,
	}
}
