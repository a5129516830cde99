namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the size of a control.
    /// </summary>
    public interface ILayout
    {
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        double Height { get; set; }
    }
}
