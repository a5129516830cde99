using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A plain KPI reading with auto-properties. It raises no change events and carries no
    /// validation rules.
    /// </summary>
    [DataContract]
    public class PerformanceKpiDTO
    {
        public int TagID
        { get; set; }
        public DateTime Timestamp
        { get; set; }
        public Double Value
        { get; set; }
        public int? GradeID
        { get; set; }
        public int Status
        { get; set; }
    }
}
