/*
 * Rating record for a subject whose Value setter raises ValueChanged, alongside an average and
 * edit details.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using PropertyChanged;

    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class RatingDTO : DataValidatingModel, IRating<int>
    {
        public event EventHandler ValueChanged;
        public const float MaxRating = 5;

        private float? _value;

        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }
        
        [DataMember(Order = 2, IsRequired = true)]
        public int SubjectID { get; set; }

        [DataMember(Order = 3)]
        public float? Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Comparing old and new first means assigning the same value, including null over
                // null, raises no event; other assignments store the value before the event fires,
                // so handlers read the new value.
                if (Value == value)
                    return;

                _value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        
        [DataMember(Order = 4)]
        public float? Average { get; set; }
        
        [DataMember(Order = 5)]
        public int EditedBy { get; set; }
        
        [DataMember(Order = 6)]
        public DateTime EditedTimestamp { get; set; }
    }
}
