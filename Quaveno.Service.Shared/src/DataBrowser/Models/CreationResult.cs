/*
 * Result returned when something is created, pairing the new record's id with the id of the job
 * that processes it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class CreationResult 
    {
        /// <summary>
        /// Both keys must be present when reading. Deserialization fails if either is missing.
        /// </summary>
        [JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty("job_id", Required = Newtonsoft.Json.Required.Always)]
        public string JobId { get; set; }
        
        /// <summary>
        /// Error is optional. A null Error is omitted when writing.
        /// </summary>
        [JsonProperty("error", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Error { get; set; }
        
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
