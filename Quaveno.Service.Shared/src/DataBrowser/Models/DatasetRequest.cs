/*
 * Upload request for a new dataset: a display name, an optional file name and the raw file bytes.
 * The constructor sets these three values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class DatasetRequest
    {
        /// <summary>
        /// Serialized under the key "name", not "friendly_name". Validation requires 1 to 300
        /// characters.
        /// </summary>
        [JsonProperty("name", Required = Newtonsoft.Json.Required.Always), @Required, StringLength(300, MinimumLength = 1)]
        public string FriendlyName { get; set; }
        
        [JsonProperty("file_name", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string FileName { get; set; }
        
        /// <summary>
        /// Newtonsoft writes byte[] as a base64 string and reads it back the same way. The key must
        /// be present.
        /// </summary>
        [JsonProperty("content", Required = Newtonsoft.Json.Required.Always)]
        public byte[] DataContent { get; set; }
        
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
        
        /// <summary>
        /// Newtonsoft calls this constructor when reading, but parameter names do not match the
        /// JSON keys for FriendlyName and DataContent.
        /// </summary>
        public DatasetRequest(string friendlyName, string fileName, byte[] dataContent)
        {
            FriendlyName = friendlyName;
            FileName = fileName;
            DataContent = dataContent;
        }
    }
}
