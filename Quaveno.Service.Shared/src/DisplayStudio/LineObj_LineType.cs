namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>
	/// Indicating the type of line intended to be drawn.
	/// </summary>
	public enum LineObj_LineType
	{
		/// <summary>
		/// Specifies a solid line.
		/// </summary>
		Solid = 0,
		/// <summary>
		/// Specifies a line that consists of dashes.
		/// </summary>
		Dash = 1
	}
}
