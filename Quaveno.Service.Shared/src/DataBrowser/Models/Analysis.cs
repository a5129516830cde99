/*
 * Analysis record as exchanged in JSON through Newtonsoft.Json. Property names come from the
 * JsonProperty attributes, and the Required settings control which keys must be present when
 * reading. Name and Channels also carry data-annotation rules for validation.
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
    public class Analysis 
    {
        /// <summary>
        /// DisallowNull lets the key be absent but rejects an explicit null when reading. Ignore
        /// leaves a null Id out of the written JSON.
        /// </summary>
        [JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// Validation requires a name of 1 to 300 characters.
        /// </summary>
        [JsonProperty("name", Required = Newtonsoft.Json.Required.Always), @Required, StringLength(300, MinimumLength = 1)]
        public string Name { get; set; }
        
        [JsonProperty("dataset", Required = Newtonsoft.Json.Required.Always)]
        public int Dataset { get; set; }
        
        [JsonProperty("channels", Required = Newtonsoft.Json.Required.Always), @Required]
        public Channel[] Channels { get; set; }
        
        [JsonProperty("created_by", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CreatedBy { get; set; }
        
        [JsonProperty("created_at", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Created { get; set; }
        
        [JsonProperty("updated_at", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Updated { get; set; }
        
        /// <summary>
        /// Default allows the key to be missing or null. A null Options is omitted when writing.
        /// </summary>
        [JsonProperty("options", Required = Newtonsoft.Json.Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Options Options { get; set; }
        
        /// <summary>
        /// Collects JSON keys that match no property and writes them back out on serialization.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
