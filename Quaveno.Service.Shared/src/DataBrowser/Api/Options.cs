/*
 * Analysis settings in JSON form; OptionsExtensions maps them to and from Models.Options, and
 * AnalysisExtensions parses them from Analysis.Options text. There is no extension-data
 * dictionary, so unmapped members are not kept.
 */
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    public class Options 
    {
        /// <summary>
        /// AllowNull: each of these five keys must appear when read, and a null leaves false or
        /// null.
        /// </summary>
        [JsonProperty("x_scale_invariance", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool XScaleInvariance { get; set; }
    
        [JsonProperty("sample_norm", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool SampleNorm { get; set; }
    
        [JsonProperty("delta_check", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool DeltaCheck { get; set; }
    
        [JsonProperty("train_method", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainMethod { get; set; } = default!;
    
        [JsonProperty("model_type", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ModelType { get; set; } = default!;
    
        [JsonProperty("delta", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int Delta { get; set; }
    
        /// <summary>
        /// ToModelFormat treats any value above 0 as random negative sampling; ToApiFormat writes 0
        /// when sampling is off, so NegativeSamples 50 with sampling off comes back as 0.
        /// </summary>
        [JsonProperty("max_random_samples", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaxRandomSamples { get; set; } = default!;
    
        [JsonProperty("max_random_samples_cb", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaxRandomSamplesCB { get; set; } = default!;
    
        /// <summary>
        /// Set by ToApiFormat only for sliding windows; otherwise null and left out of the JSON.
        /// </summary>
        [JsonProperty("window_size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WindowSize { get; set; } = default!;
    }
}
