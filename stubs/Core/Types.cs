// Stand-in of the host program's database types.
using System;

namespace Raltevio.Core.Database.Types
{
	[Flags]
	public enum NodeType : long
	{
		File = 1L << 0,
		Robot = 1L << 1,
		Spindle = 1L << 2,
		Operation = 1L << 3,
		Program = 1L << 4,
		Task = 1L << 5,
		MOTSET = 1L << 6,
	}

	public enum RobotBrandType
	{
		ABB,
	}
}
