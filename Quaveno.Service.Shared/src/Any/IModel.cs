namespace Quaveno.Service.Shared.Any
{
    /// <summary>
    /// Represents a model that allows for the transportation of various types of data types.
    /// </summary>
    /// <typeparam name="T">The type of data contained withing the model.</typeparam>
    public interface IModel<out T> where T : new()
    {
        /// <summary>
        /// Gets the ID.
        /// </summary>
        long ID { get; }

        /// <summary>
        /// Gets the contained value.
        /// </summary>
        T Value { get; }

        /// <summary>
        /// Gets or sets the model information.
        /// </summary>
        AnyInfo Info { get; set; }
    }
}
