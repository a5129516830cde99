namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>
	/// Describes how content is positioned in a container along the horizontal axis. 
	/// </summary>
	public enum Horizontal_Alignment
	{
		/// <summary>
		/// Aligns the object with the left edge of the parent container.
		/// </summary>
		Left = 0,

		/// <summary>
		/// Aligns the object with the center of the parent container.
		/// </summary>
		Center = 1,

		/// <summary>
		/// Aligns the object with the right edge of the parent container.
		/// </summary>
		Right = 2,

		/// <summary>
		/// Stretches the object to fill the entire parent container.
		/// </summary>
		Stretch = 3
	}
}
