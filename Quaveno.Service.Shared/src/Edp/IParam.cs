namespace Quaveno.Service.Shared.Edp
{
    /// <summary>
    /// Represents a parameter in a EDP calculation.
    /// </summary>
    public interface IParam
    {
        /// <summary>
        /// Gets or sets the ID of the parameter.
        /// </summary>
        /// <value>The id, this is an automatic number in the database. This property should not be
        /// changed by the service clients.</value>
        int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the eng units.
        /// </summary>
        /// <value>The eng units.</value>
        string EngUnits { get; set; }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>The order.</value>
        byte Order { get; set; }
    }
}
