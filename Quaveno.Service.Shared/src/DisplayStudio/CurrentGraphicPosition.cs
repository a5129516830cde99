namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// How the current graphic will be displayed
    /// </summary>
    public enum CurrentGraphicPosition
    {
        /// <summary>
        /// The current graphic is displayed under the energy graphic
        /// </summary>
        Bottom = 1,

        /// <summary>
        /// The current graphic is displayed to the right
        /// </summary>
        Right = 2
    }
}
