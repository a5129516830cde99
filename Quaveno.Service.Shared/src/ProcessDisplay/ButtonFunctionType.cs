namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Indicates the button function type
    /// </summary>
    public enum ButtonFunctionType
    {
        /// <summary>
        /// Zero is not a member, so an unset button function is distinguishable from Toggle.
        /// </summary>
        Toggle = 1,
        Push = 2
    }
}
