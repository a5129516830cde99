/*
 * Adds a measured value and its timestamp to a formula parameter's fields; Value is nullable, so
 * Required can reject a missing measurement.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Laboratory
{
    public class SampleGroupItemValueDTO : FormulaParameter
    {
        private float? value;
        [Required]
        public float? Value
        {
            get => value;
            set
            {
                // Inside the setter the bare name value is the incoming argument, so the field is
                // reached through this.value, while in the getter it means the field. Equals
                // treats null as equal to null.
                if (Equals(Value, value)) return;
                this.value = value;
                OnPropertyChanged();
            }
        }

        private DateTime timestamp;
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                if (DateTime.Equals(timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged();
            }
        }
    }
}
