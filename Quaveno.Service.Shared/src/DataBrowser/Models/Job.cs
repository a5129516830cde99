/*
 * Status of a background job as reported in JSON. It gives a string id, a state, a finished flag
 * and a progress value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class Job
    {
        /// <summary>
        /// The key must be present, and validation accepts an empty string as the id.
        /// </summary>
        [JsonProperty("id", Required = Newtonsoft.Json.Required.Always), @Required(AllowEmptyStrings = true)]
        public string Id { get; set; }
        
        /// <summary>
        /// StringEnumConverter reads and writes the state as its enum member name instead of a
        /// number.
        /// </summary>
        [JsonProperty("state", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public State State { get; set; }
        
        [JsonProperty("finished", Required = Newtonsoft.Json.Required.Always)]
        public bool Finished { get; set; }
        
        /// <summary>
        /// Progress defaults to 0 when the key is missing. No range is enforced.
        /// </summary>
        [JsonProperty("progress", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Progress { get; set; }
        
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
