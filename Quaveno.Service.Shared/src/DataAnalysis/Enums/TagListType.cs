namespace Quaveno.Service.Shared.DataAnalysis.Enums
{
    /// <summary>
    /// This class is used only by the backend, to represent TagList system usage.
    /// </summary>
    public enum TagListType : byte
    {
        /// <summary>
        /// Default is 0, the value an unset byte field takes.
        /// </summary>
        Default = 0,
        ProcessDisplay = 1
    }
}
