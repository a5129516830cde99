/*
 * Analysis settings carried inside Analysis and AnalysisRequest. The properties have no
 * JsonProperty attributes, so Newtonsoft uses the C# property names as keys.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Required = Newtonsoft.Json.Required;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class Options
    {
     
        public bool ConsiderFrequency { get; set; }
        public bool InvarianceXAxisScale { get; set; }
        public bool InvarianceYAxisScale { get; set; }
        public bool RandomNegativeSamples { get; set; }
        public bool SmallerWindowsDuringAnalysis { get; set; }
        public bool PredictiveRegion { get; set; }
        /// <summary>
        /// Delta has no default and starts at 0.
        /// </summary>
        public int Delta { get; set; }
        /// <summary>
        /// When these keys are absent from the JSON, NegativeSamples stays at 2000 and
        /// PatternLength at 50.
        /// </summary>
        public int NegativeSamples { get; set; } = 2000;
        public int PatternLength { get; set; } = 50;
        public bool ShowTooltips { get; set; }
    }
}
