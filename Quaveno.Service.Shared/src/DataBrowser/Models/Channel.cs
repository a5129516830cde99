/*
 * Channel of a dataset in JSON form. Only Name must be present. Id and Data are optional, and
 * unknown keys are kept in AdditionalProperties.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class Channel 
    {
        /// <summary>
        /// ToApiFormat calls Id.Value, so a channel without an id cannot be converted there.
        /// </summary>
        [JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("name", Required = Newtonsoft.Json.Required.Always), @Required, StringLength(300, MinimumLength = 1)]
        public string Name { get; set; }
        
        /// <summary>
        /// A null Data is left out when writing. An explicit null is rejected when reading.
        /// </summary>
        [JsonProperty("data", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Data { get; set; }
        
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
