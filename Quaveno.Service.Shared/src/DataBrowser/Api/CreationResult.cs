/*
 * Reply pairing an integer id with a job id; CreationResultExtensions.ToModelFormat copies both
 * plus the extra members.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class CreationResult 
    {
        [JsonProperty("id", Required = Required.Always)]
        public int Id { get; set; } = default!;
    
        [JsonProperty("job_id", Required = Required.Always)]
        public string JobId { get; set; } = default!;
    
        /// <summary>
        /// Omitted from output when null; an explicit JSON null throws on read.
        /// </summary>
        [JsonProperty("error", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Error { get; set; } = default!;

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// Unmapped members land here and are shared by reference with the model.
        /// </summary>
        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

    }
}
