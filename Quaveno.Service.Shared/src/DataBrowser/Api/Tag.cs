/*
 * A named tag as JSON; TagBadgeExtensions converts it to and from Models.Badge, while labels carry
 * only tag names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Tag
    {
        /// <summary>
        /// Optional: null is omitted on output, and an explicit JSON null throws on read.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        /// <summary>
        /// 1 to 300 characters, enforced only by DataAnnotations validation.
        /// </summary>
        [JsonProperty("name", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(300, MinimumLength = 1)]
        public string Name { get; set; } = default!;

        private IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    }
}
