/*
 * Request body for starting an analysis, serialized with Newtonsoft.Json. It names a dataset,
 * channel ids, labels and options.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class AnalysisRequest 
    {
        [JsonProperty("dataset", Required = Newtonsoft.Json.Required.Always)]
        public int Dataset { get; set; }
        
        /// <summary>
        /// Channels are referenced by integer id, not by embedded Channel objects.
        /// </summary>
        [JsonProperty("channels", Required = Newtonsoft.Json.Required.Always), @Required]
        public List<int> Channels { get; set; } = new List<int>();
        
        /// <summary>
        /// DisallowNull rejects an explicit null when reading. [Required] makes validation fail if
        /// the list is null.
        /// </summary>
        [JsonProperty("labels", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore), @Required]
        public List<Label> Labels { get; set; } = new List<Label>();
        
        [JsonProperty("model_plugin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ModelPlugin { get; set; }
        
        /// <summary>
        /// A null Analysis is omitted from the JSON.
        /// </summary>
        [JsonProperty("analysis", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Analysis { get; set; }
        
        [JsonProperty("options", Required = Newtonsoft.Json.Required.Always)]
        public Options Options { get; set; }
        
        /// <summary>
        /// Newtonsoft has no parameterless constructor to use here, so it calls this one and
        /// matches the parameter names to the JSON keys. The assignments replace the initializer
        /// lists, so passing null leaves that property null.
        /// </summary>
        public AnalysisRequest (int dataset, List<int> channels, List<Label> labels, Options options)
        {
            Dataset = dataset;
            Channels = channels;
            Labels = labels;
            Options = options;
        }
    }
}
