namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Defines a route abstraction with dimension tags.
    /// </summary>
    public interface IRouteDimensions
    {
        /// <summary>
        /// Gets or sets the first dimension of the route.
        /// </summary>
        int? Dimension1ID { get; set; }

        /// <summary>
        /// Gets or sets the second dimension of the route.
        /// </summary>
        int? Dimension2ID { get; set; }

        /// <summary>
        /// Gets or sets the third dimension of the route.
        /// </summary>
        int? Dimension3ID { get; set; }

        /// <summary>
        /// Gets or sets the route group dimension of the route.
        /// </summary>
        int? RouteGroupID { get; set; }
    }
}
