/*
 * Describes a dataset as JSON: its name, data file location, time bounds, length, sample rate and
 * channel columns. Only id and name must be present; every other field is optional but may not be
 * null when given, except created_by, which must appear yet may be null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Dataset 
    {
        /// <summary>
        /// Required.Always: reading JSON without a non-null integer id throws.
        /// </summary>
        [JsonProperty("id", Required = Required.Always)]
        public int Id { get; set; } = default!;
    
        [JsonProperty("name", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(300, MinimumLength = 1)]
        public string Name { get; set; } = default!;
    
        [JsonProperty("created_at", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset Created { get; set; } = default!;
    
        [JsonProperty("updated_at", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset Updated { get; set; } = default!;
    
        [JsonProperty("data_file", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public System.Uri DataFile { get; set; } = default!;
    
        /// <summary>
        /// StringLength here sets only a one-character minimum, and only DataAnnotations validation
        /// checks it.
        /// </summary>
        [JsonProperty("time_column", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(2147483647, MinimumLength = 1)]
        public string TimeColumn { get; set; } = default!;
    
        /// <summary>
        /// Same validation-only minimum as TimeColumn.
        /// </summary>
        [JsonProperty("channels", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(2147483647, MinimumLength = 1)]
        public string Channels { get; set; } = default!;
    
        /// <summary>
        /// Read from a JSON array; stays null when the key is absent, and is then left out on
        /// output.
        /// </summary>
        [JsonProperty("channel_ids", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int[] ChannelIds { get; set; } = default!;
    
        [JsonProperty("imported", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Imported { get; set; } = default!;
    
        /// <summary>
        /// Value types with NullValueHandling.Ignore: a missing key leaves 0, while a JSON null
        /// throws under DisallowNull.
        /// </summary>
        [JsonProperty("time_start", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long TimeStart { get; set; } = default!;
    
        [JsonProperty("time_end", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long TimeEnd { get; set; } = default!;
    
        [JsonProperty("length", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Length { get; set; } = default!;
    
        [JsonProperty("sample_rate", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public float SampleRate { get; set; } = default!;
    
        /// <summary>
        /// Unlike Analysis.CreatedBy this is a string; the key must appear on read, and null is
        /// accepted.
        /// </summary>
        [JsonProperty("created_by", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CreatedBy { get; set; } = default!;
    
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    
        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
