namespace Quaveno.Service.Shared.Extensions
{
    /// <summary>
    /// The value is a single-precision float.
    /// </summary>
    public interface IPointValue
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>Value.</value>
        float Value { get; set; }
    }
}
