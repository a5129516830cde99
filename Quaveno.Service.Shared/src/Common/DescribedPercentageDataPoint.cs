/*
 * Plain data holder for a described percentage point; its setters raise no change notifications.
 */
namespace Quaveno.Service.Shared.Common
{
    public class DescribedPercentageDataPoint : IDescribedItem
    {
        public int ID { get; set; }
        public int? TagID { get; set; }
        public System.DateTime TimeStamp { get; set; }

        public string Name { get; set; }
        public string Description { get; set; } 
        public double Value { get; set; }
        public string DataPointName { get; set; }
        public double EffectiveValue { get; set; }
        /// <summary>
        /// Recomputed on each read, e.g. EffectiveValue 30 gives Size 80.
        /// </summary>
        public double Size => 110 - EffectiveValue;
        public RangeTypeKPI RangeType { get; set; }
    }
}
