/*
 * Holds a sensor's device status at one moment (time, temperature, battery level, signal strength,
 * speed value and origin) as a serializable model. Each property setter writes its backing field
 * and calls the inherited OnPropertyChanged only when the new value differs, so observers get one
 * notification per real change. Unlike the measurement types, it carries no sampling data and no
 * speed timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class SensorStatusUpdate : DataValidatingModel, ISensorStatusUpdate
    {
        private DateTime timestamp;
        private float? temperature;
        private float? batteryLevel;
        private float? signalStrength;
        private float? speedValue;
        private SpeedOrigin? speedOrigin;

        [DataMember]
        public DateTime Timestamp
        {
            get { return timestamp; }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind raises no notification and keeps the old Kind.
                if (timestamp != value)
                {
                    timestamp = value;
                    OnPropertyChanged(nameof(Timestamp));
                }
            }
        }

        [DataMember]
        public float? Temperature
        {
            get { return temperature; }
            set
            {
                // Lifted float? comparison: null against null counts as equal and null against a
                // number as a change; NaN never equals itself, so assigning NaN notifies on every
                // set.
                if (temperature != value)
                {
                    temperature = value;
                    OnPropertyChanged(nameof(Temperature));
                }
            }
        }

        /// <summary>
        /// The setter does no range check itself; the Range attribute only declares 0 to 100 for
        /// validation that reads data annotations.
        /// </summary>
        [DataMember]
        [Range(0, 100)]
        public float? BatteryLevel
        {
            get { return batteryLevel; }
            set
            {
                if (batteryLevel != value)
                {
                    batteryLevel = value;
                    OnPropertyChanged(nameof(BatteryLevel));

                }
            }
        }

        [DataMember]
        public float? SignalStrength
        {
            get { return signalStrength; }
            set
            {
                if (signalStrength != value)
                {
                    signalStrength = value;
                    OnPropertyChanged(nameof(SignalStrength));
                }
            }
        }

        [DataMember]
        public float? SpeedValue
        {
            get { return speedValue; }
            set
            {
                if (speedValue != value)
                {
                    speedValue = value;
                    OnPropertyChanged(nameof(SpeedValue));
                }
            }
        }

        [DataMember]
        public SpeedOrigin? SpeedOrigin
        {
            get => speedOrigin;
            set
            {
                if (speedOrigin != value)
                {
                    speedOrigin = value;
                    OnPropertyChanged(nameof(SpeedOrigin));
                }
            }
        }

         /// <summary>
         /// SpeedOrigin is left out of this text.
         /// </summary>
         public override string ToString() => $"{{Timestamp:{Timestamp}, Temperature:{Temperature}, BatteryLevel:{BatteryLevel}, SignalStrength:{SignalStrength}, Speed:{SpeedValue}}}";
    }
}
