/*
 * Predictive model kinds numbered 0 to 2, each with a localized name and a Display Order equal to
 * its value. Unknown is 0, so a default ModelType reads as Unknown.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.DigitalTwin
{
    /// <summary>
    /// Type of Predictive Model (Soft Sensor, Event Prediction).
    /// </summary>
    [DataContract]
    public enum ModelType
    {
        [EnumMember]
        [Display(Name = "Unknown", ResourceType = typeof(Strings), Order = 0)]
        Unknown = 0,

        [EnumMember]
        [Display(Name = "SoftSensor", ResourceType = typeof(Strings), Order = 1)]
        SoftSensor = 1,

        [EnumMember]
        [Display(Name = "EventPrediction", ResourceType = typeof(Strings), Order = 2)]
        EventPrediction = 2
    }
}
