namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Used to state the id for which tag list we want to retrieve
    /// </summary>
    public enum TagListType : byte
    {
        /// <summary>
        /// The default tag list
        /// </summary>
        Default = 0,

        /// <summary>
        /// The procees display tag list
        /// </summary>
        ProcessDisplay = 1

    }
}
