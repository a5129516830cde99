/*
 * Plain holder for an input tag's ID, name, description and tracking flag, without serialization
 * attributes.
 */
namespace Quaveno.Service.Shared.DigitalTwin
{
    public class InputTagDTO
    {
        public int TagID { get; set; }
        public string Description { get; set; }
        public bool HasTracking { get; set; }
        public string Name { get; set; }
    }
}
