namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Defines the Z-Order attribute.
    /// </summary>

    public interface IZAxis
    {
        /// <summary>
        /// Indicates the position of this control in the Z-order.
        /// </summary>
        int ZOrder { get; set; }
    }
}
