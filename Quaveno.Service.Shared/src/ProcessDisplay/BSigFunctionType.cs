namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// BSig function type
    /// </summary>
    public enum BSigFunctionType
    {
        /// <summary>
        /// Values start at 1, so zero means the function type was never set.
        /// </summary>
        Output = 1,
        Input = 2
    }
}
