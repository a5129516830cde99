/*
 * Holds optimizer settings with initial values, serialized both as a data contract and through
 * Newtonsoft.Json. Unlike the classes around it, it uses plain auto-properties with no base class.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    using System.Runtime.Serialization;
    using Newtonsoft.Json;

    [DataContract]
    public class OptimizerConfigurationDTO
    {
        /// <summary>
        /// JsonProperty renames members only for Newtonsoft.Json; DataContract serialization still
        /// uses the property names.
        /// </summary>
        [DataMember]
        [JsonProperty("MIPGap")]
        public float Gap { get; set; } = 10;

        [DataMember]
        [JsonProperty("TimeLimitSec")]
        public int TimeLimit { get; set; } = 120;

        [DataMember]
        [JsonProperty("AdditionalTimeLimitSec")]
        public int AdditionalTimeLimit { get; set; } = 120;

        /// <summary>
        /// Initialized to a new instance, so Weights is not null on a constructed object.
        /// </summary>
        [DataMember]
        public OptimizerWeights Weights { get; set; } = new OptimizerWeights();
    }
}
