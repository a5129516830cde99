/*
 * Minimal rating edit carrying only an ID and a non-nullable value, so an absent value arrives as
 * 0.
 */
namespace Quaveno.Service.Shared.Common
{
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using PropertyChanged;

    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class RatingEditDTO : DataValidatingModel
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }
        
        [DataMember(Order = 3)]
        public float Value { get; set; }
    }
}
