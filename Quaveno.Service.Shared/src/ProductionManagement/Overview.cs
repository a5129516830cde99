/*
 * Two plain property bags with no serialization attributes and no base class: one describes a
 * pending set-point change for a producing element, the other a storage element with its data
 * points and min and max bounds.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    using System.Collections.Generic;
    using System; 
    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.Common.Enums;

    public class OverviewSetPointChange
    {
        public int IdProducingElements { get; set; }
        public string Name { get; set; }
        public double NextSPValue { get; set; }
        public string EngUnit { get; set; }
        public TimeUnit TimeUnit { get; set; }
        public TimeSpan TimeToChange { get; set; }
        /// <summary>
        /// A separate flag gives the direction of the change, kept apart from NextSPValue.
        /// </summary>
        public bool SetPointIncrease { get; set; }
    }

    public class OverviewStorageElement
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// No initializer, so DataPoints is null until a caller assigns a list.
        /// </summary>
        public IList<ModelDataPointDouble> DataPoints { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public string EngUnit { get; set; }
        public TimeUnit TimeUnit { get; set; }
    }
}
