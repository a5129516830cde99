/*
 * Training states numbered 0 to 4 as data-contract members. NoTraining is 0, so a default value
 * reads as NoTraining.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DigitalTwin
{
    /// <summary>
    /// TrainingStatus.
    /// </summary>
    [DataContract]
    public enum TrainingStatus
    {
        [EnumMember]
        NoTraining = 0,
        [EnumMember]
        Trained = 1, 
        [EnumMember]
        Training = 2,
        [EnumMember]
        Canceled = 3,
        [EnumMember]
        Error = 4
    }
}
