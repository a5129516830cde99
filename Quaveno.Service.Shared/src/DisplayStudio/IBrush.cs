namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>
	/// Interface used by the displays to always have a background color and ForgroundColor
	/// </summary>
	public interface IBrush
	{
		/// <summary>
		/// Get or set the background color
		/// </summary>
		string BackgroundColor { get; set; }

		/// <summary>
		/// Get or set the foreground color
		/// </summary>
		string ForegroundColor { get; set; }
	}
}
