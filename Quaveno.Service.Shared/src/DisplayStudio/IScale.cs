namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the scaled transformation attributes in both dimensions.
    /// </summary>
    public interface IScale
    {
        /// <summary>
        /// Gets or sets a multipler factor on the horizontal axis applied to the content during render time.
        /// </summary>
        double ScaleX { get; set; }

        /// <summary>
        /// Gets or sets a multipler factor on the vertical axis applied to the content during render time.
        /// </summary>
        double ScaleY { get; set; }
    }
}
