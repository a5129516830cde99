/*
 * Holds run figures read from JSON: a MIP gap percentage, two elapsed times in seconds, a model
 * status and a log text. Several JSON key names differ from the property names.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Core.ProductionManagement.Enums;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Process
{
    public class ProcessDetails
    {
        [JsonProperty(PropertyName = "MIPGapPercent")]
        public float? MipGapPercent { get; set; }

        /// <summary>
        /// The JSON key ElapsedTimeGurobiSec fills ProcessorElapsedTime. Like the other nullable
        /// figures, it stays null when the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "ElapsedTimeGurobiSec")]
        public float? ProcessorElapsedTime { get; set; }
        
        [JsonProperty(PropertyName = "TotalElapsedTimeSec")]
        public float? TotalElapsedTime { get; set; }

        [JsonProperty(PropertyName = "ModelStatusNr")]
        public ModelType ModelStatus { get; set; }

        [JsonProperty(PropertyName = "logfile")]
        public string Log { get; set; }
    }
}
