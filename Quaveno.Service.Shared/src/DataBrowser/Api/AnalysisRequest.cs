/*
 * Request body built by AnalysisExtensions.ToApiFormat from the model request, with channels as a
 * list of integers and options already in API form.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    /// <summary>
    /// Request for running an analysis.
    /// </summary>
    public class AnalysisRequest
    {
        [JsonProperty("dataset", Required = Required.Always)]
        public int Dataset { get; set; } = default!;
    
        [JsonProperty("channels", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Collections.Generic.List<int> Channels { get; set; } = new System.Collections.Generic.List<int>();
    
        /// <summary>
        /// A null plugin or analysis is left out of the JSON; DisallowNull rejects an explicit null
        /// when read.
        /// </summary>
        [JsonProperty("model_plugin", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ModelPlugin { get; set; } = default!;
    
        [JsonProperty("analysis", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Analysis { get; set; } = default!;
    
        /// <summary>
        /// Required.Always makes Newtonsoft throw if this is missing or null.
        /// </summary>
        [JsonProperty("options", Required = Required.Always)]
        public Options Options { get; set; } = default!;
    }
}
