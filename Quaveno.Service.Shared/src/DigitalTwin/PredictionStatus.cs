using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.DigitalTwin
{
    /// <summary>
    /// PredictionStatus.
    /// </summary>
    [DataContract]
    public enum PredictionStatus
    {
        /// <summary>
        /// Active.
        /// </summary>
        [EnumMember]
        [Display(Name = "Active", ResourceType = typeof(Strings), Order = 1)]
        Active = 1,
        /// <summary>
        /// Offline.
        /// </summary>
        [EnumMember]
        [Display(Name = "Offline2", ResourceType = typeof(Strings), Order = 2)]
        Offline = 2
    }
}
