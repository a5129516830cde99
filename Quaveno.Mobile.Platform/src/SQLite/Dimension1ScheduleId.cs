/*
 * Declares five classes, Dimension1ScheduleId to Dimension5ScheduleId, each holding three
 * integers. Each record pairs a DimensionId with a ScheduleDetailId under its own ID. All three
 * properties are marked DataMember, with no order or required flag.
 */
using System.Runtime.Serialization;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Mobile.Platform.SQLite
{
    /// <summary>
    /// All three properties are non-nullable ints, so an unset id is 0.
    /// </summary>
    public class Dimension1ScheduleId
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int DimensionId { get; set; }

        [DataMember]
        public int ScheduleDetailId { get; set; }
    }

    public class Dimension2ScheduleId
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int DimensionId { get; set; }

        [DataMember]
        public int ScheduleDetailId { get; set; }
    }

    public class Dimension3ScheduleId
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int DimensionId { get; set; }

        [DataMember]
        public int ScheduleDetailId { get; set; }
    }

    public class Dimension4ScheduleId
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int DimensionId { get; set; }

        [DataMember]
        public int ScheduleDetailId { get; set; }
    }

    /// <summary>
    /// Has the same three properties as Dimension1ScheduleId.
    /// </summary>
    public class Dimension5ScheduleId
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int DimensionId { get; set; }

        [DataMember]
        public int ScheduleDetailId { get; set; }
    }
}
