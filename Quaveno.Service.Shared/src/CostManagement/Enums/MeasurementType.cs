using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;
namespace Quaveno.Service.Shared.CostManagement.Enums
{
    /// <summary>   Values that represent MeasurementType. </summary>
    [DataContract]
    public enum MeasurementType
    {
        /// <summary>   At a single moment in time. No time period needed to calculate. For Example: Distance. It can be real-time or on an historical moment . </summary>
        [EnumMember]
        [Display(Name = "Specific", ResourceType = typeof(Strings))]
        Specific = 0,
        /// <summary>   Average value for a given time period. For Example: Speed. A time period needs to be given to be able to calculate. Only historical values. </summary>
        [EnumMember]
        [Display(Name = "TimeBased", ResourceType = typeof(Strings))]
        TimeBased = 1,
    }
}
