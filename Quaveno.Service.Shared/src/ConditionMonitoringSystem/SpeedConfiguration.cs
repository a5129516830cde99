/*
 * Holds one speed reading for a sensor and measurement, given as RPM, hertz or both, with the
 * measurement time and a start and end time. Every setter returns early when the new value equals
 * the stored one, so OnPropertyChanged is raised only when a value actually changes. Each event
 * names its property in a string literal.
 */
using System;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public class SpeedConfiguration : DataValidatingModel, IEntity<int>
    {
        private int id;
        private int sensorID;
        private int measurementID;
        private DateTimeOffset measurementTimestamp;
        private float? rpmValue;
        private float? hertzValue;
        private DateTime startTimestamp;
        private DateTime endTimestamp;

        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                // The literal must match the property name exactly, or listeners bound to ID will
                // not see the change.
                OnPropertyChanged("ID");
            }
        }

        public int SensorID
        {
            get => sensorID;
            set
            {
                if (sensorID == value) return;
                sensorID = value;
                OnPropertyChanged("SensorID");
            }
        }

        public int MeasurementID
        {
            get => measurementID;
            set
            {
                if (measurementID == value) return;
                measurementID = value;
                OnPropertyChanged("MeasurementID");
            }
        }

        public DateTimeOffset MeasurementTimestamp
        {
            get => measurementTimestamp;
            set
            {
                // DateTimeOffset.Equals compares the UTC instant, so 10:00+02:00 replacing
                // 08:00+00:00 counts as equal: the new offset is not stored and no event is
                // raised.
                if (DateTimeOffset.Equals(measurementTimestamp, value)) return;
                measurementTimestamp = value;
                OnPropertyChanged("MeasurementTimestamp");
            }
        }

        public float? RPMValue
        {
            get => rpmValue;
            set
            {
                // Nullable.Equals treats two nulls as equal but null and 0 as different, so
                // clearing a value of 0 to null still raises the event.
                if (Nullable.Equals(rpmValue, value)) return;
                rpmValue = value;
                OnPropertyChanged("RPMValue");
            }
        }

        public float? HertzValue
        {
            get => hertzValue;
            set
            {
                if (Nullable.Equals(hertzValue, value)) return;
                hertzValue = value;
                OnPropertyChanged("HertzValue");
            }
        }

        public DateTime StartTimestamp
        {
            get => startTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value differing only in Kind is
                // dropped here.
                if (DateTime.Equals(startTimestamp, value)) return;
                startTimestamp = value;
                OnPropertyChanged("StartTimestamp");
            }
        }

        public DateTime EndTimestamp
        {
            get => endTimestamp;
            set
            {
                if (DateTime.Equals(endTimestamp, value)) return;
                endTimestamp = value;
                OnPropertyChanged("EndTimestamp");
            }
        }
    }
}
