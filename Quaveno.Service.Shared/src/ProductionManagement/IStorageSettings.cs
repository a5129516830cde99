/*
 * Holds storage settings: a storage type and capacity, four flags for showing hard and soft
 * limits, and a soft limit priority.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement
{
    public interface IStorageSettings
    {
        /// <summary>
        /// Written to JSON as the member name, not its number.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        StorageType StorageType { get; set; }

        [DataMember]
        float Capacity { get; set; }

        bool ShowHardMinimum { get; set; }

        bool ShowHardMaximum { get; set; }

        bool ShowSoftMinimum { get; set; }

        bool ShowSoftMaximum { get; set; }

        int SoftLimitPriority { get; set; }
    }
}
