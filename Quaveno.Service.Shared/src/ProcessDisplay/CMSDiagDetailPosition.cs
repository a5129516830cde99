namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Defines the CMS Diagnostics detail position in panel
    /// </summary>
    public enum CMSDiagDetailPosition
    {
        /// <summary>
        /// Right is zero here, so a default value places the detail on the right; other position
        /// enums in this namespace start at 1.
        /// </summary>
        Right = 0,
        Bottom = 1
    }
}
