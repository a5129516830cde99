/*
 * Carries one KPI reading for a tag at a timestamp, with an optional grade and an integer status,
 * as plain auto-properties that raise no change notifications.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class PerformanceKpiDTO
    {
        [DataMember]
        public int TagID
        { get; set; }
        [DataMember]
        public DateTime Timestamp
        { get; set; }
        [DataMember]
        public Double Value
        { get; set; }
        [DataMember]
        public int? GradeID
        { get; set; }
        [DataMember]
        public int Status
        { get; set; }
    }
}
