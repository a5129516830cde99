namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the the different types an inspection route can have.
    /// </summary>
    public enum RouteType
    {
        /// <summary>
        /// Represents an inspection route.
        /// </summary>
        Inspection,
        /// <summary>
        /// Represents a commissioning route.
        /// </summary>
        Commissioning,
        /// <summary>
        /// Represents an planned shutdown route.
        /// </summary>
        PlannedShutdown,
        /// <summary>
        /// Represents a service route.
        /// </summary>
        Service,
        /// <summary>
        /// Represents an order route.
        /// </summary>
        Order
    }
}
