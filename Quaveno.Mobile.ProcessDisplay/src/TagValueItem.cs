/*
 * Plain data holder pairing a tag view model and list name with a display range and step.
 */
using Quaveno.Mobile.ProcessEquipment;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class TagValueItem
    {
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        public int Step { get; set; }
        public string TagListName { get; set; }
        public TagViewModel TagModel { get; set; }
    }
}
