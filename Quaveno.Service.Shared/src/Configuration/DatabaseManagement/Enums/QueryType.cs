namespace Quaveno.Service.Shared.Configuration.DatabaseManagement.Enums
{
    /// <summary>
    /// Enumerates the Types of Database queries available
    /// </summary>
    public enum QueryType
    {
        /// <summary>
        /// Select Queries on Database
        /// </summary>
        Select,

        /// <summary>
        /// Update Queries on Database
        /// </summary>
        Update,

        /// <summary>
        /// Insert Queries on Database
        /// </summary>
        Insert,

        /// <summary>
        /// Delete Queries on Database
        /// </summary>
        Delete
    }
}
