/*
 * Carries a stored analysis through Newtonsoft JSON, keeping its channel list and options as JSON
 * text that AnalysisExtensions.ToModelFormat parses unless it is handed channels or options
 * directly.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Analysis 
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [JsonProperty("name", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(300, MinimumLength = 1)]
        public string Name { get; set; } = default!;
    
        [JsonProperty("dataset", Required = Required.Always)]
        public int Dataset { get; set; } = default!;
    
        /// <summary>
        /// JSON text of a string array; ToModelFormat turns ["3","7"] into two channels named "3"
        /// and "7" with nothing else set.
        /// </summary>
        [JsonProperty("channels", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Channels { get; set; } = default!;
    
        /// <summary>
        /// The key must be present on read; a JSON null is skipped and leaves 0.
        /// </summary>
        [JsonProperty("created_by", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int CreatedBy { get; set; } = default!;
    
        [JsonProperty("created_at", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset Created { get; set; } = default!;
    
        [JsonProperty("updated_at", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset Updated { get; set; } = default!;
    
        /// <summary>
        /// JSON text of an Api.Options object; a null is written out rather than dropped.
        /// </summary>
        [JsonProperty("options", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Include)]
        public string Options { get; set; } = default!;

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// Holds unmapped JSON members and writes them back; ToModelFormat passes this same
        /// dictionary instance to the model.
        /// </summary>
        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
