/*
 * Holds a single float reading as an IPointValue.
 */
namespace Quaveno.Service.Shared.Extensions
{
    public class PointValue : IPointValue
    {
        public float Value { get; set; }
    }
}
