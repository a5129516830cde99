namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Enum representing the vertical alignment of the object
    /// </summary>
    public enum Vertical_Alignment
    {
        /// <summary>
        /// Top is 0, so a default value means top alignment.
        /// </summary>
        Top,
        Center,
        Bottom,
        Stretch
    }
}
