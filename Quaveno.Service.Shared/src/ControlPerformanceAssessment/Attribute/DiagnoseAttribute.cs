/*
 * Attaches diagnosis text and recommendations to a single field; RecommenderDiagnoseExtensions
 * reads them back, and any property left unset reads as null.
 */
using System;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DiagnoseAttribute : System.Attribute
    {
        public DiagnoseAttribute()
        {

        }

        public string OutputName { get; set; }

        public string Group { get; set; }

        public string Diagnose { get; set; }

        public string QuickRecommendation { get; set; }

        public string DetailedRecommendation { get; set; }
    }
}
