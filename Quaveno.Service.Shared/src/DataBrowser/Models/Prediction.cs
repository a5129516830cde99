/*
 * Prediction produced for an analysis, holding the raw output string plus parsed forms that exist
 * only in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class Prediction 
    {
        [JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// Output is kept as the raw string. Nothing in this class parses it.
        /// </summary>
        [JsonProperty("output", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Output { get; set; }
        
        /// <summary>
        /// The key of the owning analysis must be present when reading.
        /// </summary>
        [JsonProperty("analysis", Required = Newtonsoft.Json.Required.Always)]
        public int Analysis { get; set; }
        
        /// <summary>
        /// OutputParsed and OutputMappedToTimestamp are marked JsonIgnore, so they are never read
        /// from or written to JSON. They hold only values set in code.
        /// </summary>
        [JsonIgnore]
        public float[] OutputParsed { get; set; }
        
        [JsonIgnore]
        public IList<ProbabilityToTimestampDTO> OutputMappedToTimestamp { get; set; }
        
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }

    /// <summary>
    /// Pairs one probability value with the DateTime it applies to.
    /// </summary>
    public class ProbabilityToTimestampDTO
    {
        public float Probability { get; set; }
       
        public DateTime DateTime { get; set; }
    }
}
