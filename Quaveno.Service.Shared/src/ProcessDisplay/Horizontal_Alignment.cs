namespace Quaveno.Service.Shared.ProcessDisplay
{
    // Specifies how to align elements that are placed in a layout panel.
    public enum Horizontal_Alignment
    {
        /// <summary>
        /// Left is zero, so an unset alignment defaults to Left.
        /// </summary>
        Left = 0,
        Center = 1,
        Right = 2,
        Stretch = 3
    }
}
