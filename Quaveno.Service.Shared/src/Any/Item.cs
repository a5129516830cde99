/*
 * Carries one value as a string, with a numeric ID and a Type describing it.
 */
namespace Quaveno.Service.Shared.Any
{
    public class Item
    {
        public long ID { get; set; }
        public ValueType Type { get; set; }
        public string Value { get; set; }
    }
}
