/*
 * A label with start and end values, a dataset id, tag names and a mode as JSON; LabelExtensions
 * maps it to and from Models.Label, turning names into badges and casting Mode by numeric value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Label 
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        /// <summary>
        /// The Range covers every int, so validation never rejects a start or end.
        /// </summary>
        [JsonProperty("start", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(-2147483648, 2147483647)]
        public int Start { get; set; } = default!;
    
        [JsonProperty("end", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(-2147483648, 2147483647)]
        public int End { get; set; } = default!;
    
        [JsonProperty("dataset", Required = Required.Always)]
        public int Dataset { get; set; } = default!;
    
        /// <summary>
        /// Names only: ToApiFormat fills this from badge names, and ToModelFormat rebuilds badges
        /// with only Name set unless an Api.Tag array is passed, which then replaces these names
        /// entirely.
        /// </summary>
        [JsonProperty("tags", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Collections.Generic.List<string> Tags { get; set; } = new System.Collections.Generic.List<string>();
    
        /// <summary>
        /// A missing key leaves the enum's zero value; a JSON null throws.
        /// </summary>
        [JsonProperty("mode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Mode Mode { get; set; } = default!;

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
