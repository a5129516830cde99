using Quaveno.Mobile.ProcessEquipment;

namespace Quaveno.Mobile.DataAnalytics
{
    /// <summary>
    /// Plain data holder pairing a tag view model with its list name, a minimum and maximum value
    /// and an integer step.
    /// </summary>
    public class TagValueItem
    {
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        public int Step { get; set; }
        public string TagListName { get; set; }
        public TagViewModel TagModel { get; set; }
    }
}
