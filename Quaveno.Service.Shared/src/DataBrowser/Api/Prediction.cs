/*
 * A prediction output tied to an analysis id, copied field by field to and from Models.Prediction
 * by PredictionExtensions.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Prediction 
    {
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [JsonProperty("output", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Output { get; set; } = default!;
    
        /// <summary>
        /// Must be present on read; the other two fields may be absent.
        /// </summary>
        [JsonProperty("analysis", Required = Required.Always)]
        public int Analysis { get; set; } = default!;

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// Unmapped members; ToModelFormat passes this same instance to the model.
        /// </summary>
        [JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
