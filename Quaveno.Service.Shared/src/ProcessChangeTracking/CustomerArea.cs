/*
 * Holds a customer area's numeric ID, its name and its composed area number.
 */
namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class CustomerArea
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ComposedAreaNumber { get; set; }
    }
}
