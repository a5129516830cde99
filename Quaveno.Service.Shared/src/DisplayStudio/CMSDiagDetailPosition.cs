namespace Quaveno.Service.Shared.DisplayStudio
{
    // Where the detail row is placed (right or bottom)
	public enum CMSDiagDetailPosition
	{
		/// <summary>
		/// Right is 0, so an unset position places the detail row right.
		/// </summary>
		Right = 0,
		Bottom = 1
    }
}
