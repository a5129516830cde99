/*
 * Serializable row for one named KPI: its id, its current value with a timestamp, and five earlier
 * values held in separate fields. The Order numbers 1 to 9 fix the member sequence in the
 * serialized form.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Overview
{
    [DataContract]
    public class ViewLastFiveKpiDTO
    {

        [DataMember(Order = 1)]
        public int Id { get; set; }


        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public double CurrentValue { get; set; }

        [DataMember(Order = 4)]
        public DateTime CurrentTimestamp { get; set; }

        /// <summary>
        /// Earlier values carry no timestamps, and an unset one reads as 0.
        /// </summary>
        [DataMember(Order = 5)]
        public double LastValue1 { get; set; }

        [DataMember(Order = 6)]
        public double LastValue2 { get; set; }

        [DataMember(Order = 7)]
        public double LastValue3 { get; set; }

        [DataMember(Order = 8)]
        public double LastValue4 { get; set; }

        [DataMember(Order = 9)]
        public double LastValue5 { get; set; }
    }
}
