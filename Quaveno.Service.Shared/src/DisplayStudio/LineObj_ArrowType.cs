namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>
	/// Defines Line End Caps as triangle shape.
	/// </summary>
	public enum LineObj_ArrowType
	{
		/// <summary>
		/// The arrow has no end lines.
		/// </summary>
		None = 1,

		/// <summary>
		/// Numbering starts with None at 1, so 0 matches no arrow type.
		/// </summary>
		Arrowright = 2,

		Arrowleft = 3,

		Circle = 4
	}
}
