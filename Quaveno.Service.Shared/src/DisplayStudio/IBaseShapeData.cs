namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>
	/// Defines data for all the shape graphic controls derived from base.
	/// </summary>
	public interface IBaseShapeData : IScale
	{
		/// <summary>
		/// Adds Name and ToolTip to the scale factors from IScale.
		/// </summary>
		string Name { get; set; }

		string ToolTip { get; set; }
	}
}
