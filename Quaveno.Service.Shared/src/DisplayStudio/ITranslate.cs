namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the Translation attributes in both dimensions.
    /// </summary>

    public interface ITranslate
    {
        /// <summary>
        /// Gets or sets the horizontal offset from the original unmodified position.
        /// </summary>
        double OffsetX { get; set; }

        /// <summary> 
        /// Gets or sets the vertical offset from the original unmodified position.
        /// </summary>
        double OffsetY { get; set; }
    }
}
