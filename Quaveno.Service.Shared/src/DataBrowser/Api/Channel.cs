/*
 * A channel record as JSON, copied field by field onto Models.Channel by
 * ChannelExtensions.ToModelFormat.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Channel 
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        /// <summary>
        /// The length limits apply only when DataAnnotations validation runs; Newtonsoft itself
        /// only demands a non-null name.
        /// </summary>
        [JsonProperty("name", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(300, MinimumLength = 1)]
        public string Name { get; set; } = default!;
    
        [JsonProperty("data", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Data { get; set; } = default!;

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// Keeps unmapped JSON members; ToModelFormat gives the model this same dictionary instance
        /// rather than a copy.
        /// </summary>
        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
