namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the basic behavior of a Label
    /// </summary>
    public interface ILabel
    {
        /// <summary>
        /// Get or set the font size
        /// </summary>
        int FontSize { get; set; }
    }
}
