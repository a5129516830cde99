namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>
	/// Drawing capabilities of the end of a dash.
	/// </summary>
	public enum LineObj_StrokeDashCap
	{
		/// <summary>
		/// Flat is 0, the default for an unset cap.
		/// </summary>
		Flat = 0,

		Round = 1,

		Square = 2,

		Triangle = 3
	}
}
