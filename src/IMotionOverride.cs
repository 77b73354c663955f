namespace Raltevio.RobotBrands
{
	/// <summary>
	/// Marks a Motion override pane: a pane that writes motion settings to the checked operations.
	/// </summary>
	internal interface IMotionOverride
	{
	}
}
