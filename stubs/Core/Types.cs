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
		ActionLocal = 1L << 7,
		AllOperations = 1L << 8,
		Anchor = 1L << 9,
		ConfigurationObject_Detailed = 1L << 10,
		Cut = 1L << 11,
		Editable = 1L << 12,
		Generic = 1L << 13,
		HasApply = 1L << 14,
		LayoutOn = 1L << 15,
		Local = 1L << 16,
		LocalOperations = 1L << 17,
		Motion = 1L << 18,
		MotionOverride = 1L << 19,
		MotionType = 1L << 20,
		Mutiselection = 1L << 21,
		Override = 1L << 22,
		OverridesLocal = 1L << 23,
		Parameter = 1L << 24,
		Part = 1L << 25,
		PostOutput = 1L << 26,
		PostactionLocal = 1L << 27,
		PreactionLocal = 1L << 28,
		ProcessData = 1L << 29,
		ProgramDefinitionList = 1L << 30,
		Root = 1L << 31,
		SmartComponent = 1L << 32,
		SubCut = 1L << 33,
		Tab = 1L << 34,
		VisibleDelete = 1L << 35,
		VisibleEdit = 1L << 36,
		VisibleLoad = 1L << 37,
		WeldType = 1L << 38,
		ru_Add = 1L << 39,
		ru_Close = 1L << 40,
		ru_ModOp = 1L << 41,
		ru_Open = 1L << 42,
		ru_Path = 1L << 43,
		ru_StrictlyLinear = 1L << 44,
	}

	public enum RobotBrandType
	{
		ABB,
		Comau,
		Denso,
		Fanuc,
		KukaTypeBrand,
		Mitsubishi,
		Motoman,
		Staubli,
	}
}
