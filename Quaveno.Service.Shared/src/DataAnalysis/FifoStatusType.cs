namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Used as contants for serialization process in nhb and in angular frontend. Any changin should acount for it.
    /// </summary>
    public enum FifoStatusType
    {
        /// <summary>
        /// Values follow declaration order, so inserting a member renumbers every later status.
        /// </summary>
        Stopped,

        ReindexRunning,
        ReindexFinished,
        ReindexAborted,
        
        RunDatabaseFifoRunning,
        RunDatabaseFifoFinished,
        RunDatabaseFifoAborted,
    }
}
