namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the type of request for a logging event.
    /// </summary>
    public enum AuditLogType
    {
        /// <summary>
        /// Represents a default logging event.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Represents a logging event caused from a view request.
        /// </summary>
        View = Default
    }
}
