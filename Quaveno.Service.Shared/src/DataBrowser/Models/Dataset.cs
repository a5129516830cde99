/*
 * Dataset record in its JSON storage form. DatasetExtensions converts it to and from the API
 * shape. Only id and name must be present when reading. The other keys are optional, but an
 * explicit null is rejected for most of them.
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
    public class Dataset 
    {
        /// <summary>
        /// Id is a plain int with Required.Always, so the key must be present on every read.
        /// </summary>
        [JsonProperty("id", Required = Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// Validation requires a name of 1 to 300 characters.
        /// </summary>
        [JsonProperty("name", Required = Newtonsoft.Json.Required.Always), @Required, StringLength(300, MinimumLength = 1)]
        public string Name { get; set; }
        
        /// <summary>
        /// DateTimeOffset is a value type, so it is never null and NullValueHandling has no effect
        /// here. A missing key leaves the default value.
        /// </summary>
        [JsonProperty("created_at", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Created { get; set; }
        
        [JsonProperty("updated_at", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Updated { get; set; }
        
        /// <summary>
        /// Stored as a plain string. ToApiFormat wraps it in new Uri, which requires an absolute
        /// URI.
        /// </summary>
        [JsonProperty("data_file", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DataFile { get; set; }
        
        /// <summary>
        /// StringLength with a minimum of 1 rejects an empty string. A null value passes this
        /// check.
        /// </summary>
        [JsonProperty("time_column", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore), StringLength(int.MaxValue, MinimumLength = 1)]
        public string TimeColumn { get; set; }
        
        /// <summary>
        /// ToApiFormat needs a non-null array whose channels all have ids.
        /// </summary>
        [JsonProperty("channels", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Channel[] Channels { get; set; }
        
        [JsonProperty("imported", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Imported { get; set; }
        
        /// <summary>
        /// TimeStart and TimeEnd are longs with no unit stated here.
        /// </summary>
        [JsonProperty("time_start", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long TimeStart { get; set; }
        
        [JsonProperty("time_end", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public long TimeEnd { get; set; }
        
        /// <summary>
        /// Length and SampleRate default to 0 when their keys are absent.
        /// </summary>
        [JsonProperty("length", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Length { get; set; }
        
        [JsonProperty("sample_rate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public float SampleRate { get; set; }
        
        /// <summary>
        /// AllowNull means the key must appear when reading, though its value may be null.
        /// </summary>
        [JsonProperty("created_by", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CreatedBy { get; set; }
        
        /// <summary>
        /// Required.AllowNull works the same way for JobId.
        /// </summary>
        [JsonProperty("job_id", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string JobId { get; set; }
        
        /// <summary>
        /// Keys such as ones unknown to this class are kept here. ToModelFormat copies them from
        /// the API dataset.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
