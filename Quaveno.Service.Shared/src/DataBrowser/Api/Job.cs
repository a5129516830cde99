/*
 * Reports a job's state, progress and finished flag as JSON; JobExtensions.ToModelFormat casts
 * State to Models.State by numeric value, so both enums need matching member values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Job 
    {
        /// <summary>
        /// Must be present and non-null in JSON; the annotation lets an empty string pass
        /// validation.
        /// </summary>
        [JsonProperty("id", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Id { get; set; } = default!;
    
        /// <summary>
        /// Written as the member name; read from a name or a number.
        /// </summary>
        [JsonProperty("state", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public State State { get; set; } = default!;
    
        /// <summary>
        /// Unlike progress and state, this key must appear in every JSON object read.
        /// </summary>
        [JsonProperty("finished", Required = Required.Always)]
        public bool Finished { get; set; }
    
        [JsonProperty("progress", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double Progress { get; set; } = default!;

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
