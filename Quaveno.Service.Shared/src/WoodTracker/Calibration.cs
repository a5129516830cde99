/*
 * Models one calibration record for a chipper line, holding a process value, a laboratory value, a
 * timestamp and an optional validity flag. It serializes as a data contract with an explicit
 * member order. Every setter compares the new value with the stored field and raises
 * PropertyChanged only when they differ, so bindings get no redundant events.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.WoodTracker
{
    [DataContract]
    public class Calibration : INotifyPropertyChanged
    {
        private int id;
        private int chipperLineID;
        private DateTime timestamp;
        private double processValue;
        private double laboratoryValue;
        private bool? isValid;
        private string chipperLine;

        /// <summary>
        /// Order sets each member's position in the serialized data, so changing these numbers
        /// changes the serialized layout.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ID"));
                }
            }
        }

        [DataMember(Order = 2)]
        public int ChipperLineID
        {
            get
            {
                return chipperLineID;
            }
            set
            {
                if (chipperLineID != value)
                {
                    chipperLineID = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ChipperLineID"));
                }
            }
        }

        [DataMember(Order = 3)]
        public System.DateTime Timestamp
        {
            get
            {
                return timestamp;
            }
            set
            {
                // DateTime equality compares ticks only, so the same clock time with a different
                // Kind counts as equal and raises no event.
                if (!DateTime.Equals(timestamp, value))
                {
                    timestamp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Timestamp"));
                }
            }
        }

        [DataMember(Order = 5)]
        public double ProcessValue
        {
            get
            {
                return processValue;
            }
            set
            {
                // NaN never equals itself under !=, so assigning NaN raises the event every time,
                // even when the field already holds NaN.
                if (processValue != value)
                {
                    processValue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ProcessValue"));
                }
            }
        }

        [DataMember(Order = 6)]
        public double LaboratoryValue
        {
            get
            {
                return laboratoryValue;
            }
            set
            {
                if (laboratoryValue != value)
                {
                    laboratoryValue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("LaboratoryValue"));
                }
            }
        }

        [DataMember(Order = 7)]
        public bool? IsValid
        {
            get
            {
                return isValid;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and null as different from false, so
                // each of the three states triggers an event only on a real change.
                if (!Nullable.Equals(isValid, value))
                {
                    isValid = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("IsValid"));
                }
            }
        }

        [DataMember(Order = 8)]
        public string ChipperLine
        {
            get
            {
                return chipperLine;
            }
            set
            {
                // Ordinal comparison counts a change in case alone as a change; null versus an
                // empty string also raises the event.
                if (!string.Equals(chipperLine, value, StringComparison.Ordinal))
                {
                    chipperLine = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ChipperLine"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The ?. reads the handler once, so an unsubscribe between the check and the call cannot
        /// cause a null reference.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
