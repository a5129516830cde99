using Ralronix.Domain.Common;
using Newtonsoft.Json;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class VibrationSensorTagReferenceConfigEdit : DataValidatingModel
    {
        private int id;
        /// <summary>
        /// Nullable comparison in the setters treats null and 0 as different, so changing from null
        /// to 0 notifies.
        /// </summary>
        private int? temperatureTagID;
        private int? batteryLevelTagID;
        private int? speedTagID;
        private int? signalStrengthTagID;
        private int? kpiTagID;
        private int? bearingFrequencyID;

        /// <summary>
        /// With ResourceType set, Name is the key of a static property on Strings. For example,
        /// "Sensor" is read from Strings.Sensor.
        /// </summary>
        [DataMember]
        [Display(Name = "Sensor", ResourceType = typeof(Strings))]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        [Display(Name = "Temperature", ResourceType = typeof(Strings))]
        public int? TemperatureTagID
        {
            get => temperatureTagID;
            set
            {
                if (temperatureTagID == value)
                    return;

                temperatureTagID = value;
                OnPropertyChanged(nameof(TemperatureTagID));
            }
        }

        [DataMember]
        [Display(Name = "BatteryLevel", ResourceType = typeof(Strings))]
        public int? BatteryLevelTagID
        {
            get => batteryLevelTagID;
            set
            {
                if (batteryLevelTagID == value)
                    return;

                batteryLevelTagID = value;
                OnPropertyChanged(nameof(BatteryLevelTagID));
            }
        }

        [DataMember]
        [Display(Name = "Speed", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int? SpeedTagID
        {
            get => speedTagID;
            set
            {
                if (speedTagID == value)
                    return;

                speedTagID = value;
                OnPropertyChanged(nameof(SpeedTagID));
            }
        }

        [DataMember]
        [Display(Name = "SignalStrength", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int? SignalStrengthTagID
        {
            get => signalStrengthTagID;
            set
            {
                if (signalStrengthTagID == value)
                    return;

                signalStrengthTagID = value;
                OnPropertyChanged(nameof(SignalStrengthTagID));
            }
        }

        [DataMember]
        [Display(Name = "Kpi", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int? KpiTagID
        {
            get => kpiTagID;
            set
            {
                if (kpiTagID == value)
                    return;

                kpiTagID = value;
                OnPropertyChanged(nameof(KpiTagID));
            }
        }

        /// <summary>
        /// No DisplayAttribute here, and the implicit conversion never sets it, so it stays null
        /// after converting a VibrationSensor.
        /// </summary>
        [DataMember]
        public int? BearingFrequencyID
        {
            get => bearingFrequencyID;
            set
            {
                if (bearingFrequencyID == value)
                    return;

                bearingFrequencyID = value;
                OnPropertyChanged(nameof(BearingFrequencyID));
            }
        }

        /// <summary>
        /// A null entity throws NullReferenceException on the first member access. Each missing tag
        /// maps to a null ID through ?. so a sensor without a speed tag gives SpeedTagID null. A
        /// sensor without UniqueIdentifier gets a fresh Guid on every conversion, so two
        /// conversions of it differ in identifier.
        /// </summary>
        public static implicit operator VibrationSensorTagReferenceConfigEdit(VibrationSensor entity) =>
            new VibrationSensorTagReferenceConfigEdit
            {
                UniqueIdentifier = entity.UniqueIdentifier ?? Guid.NewGuid(),
                ID = entity.ID,
                TemperatureTagID = entity.TemperatureTag?.ID,
                BatteryLevelTagID = entity.BatteryLevelTag?.ID,
                SpeedTagID = entity.SpeedTag?.ID,
                SignalStrengthTagID = entity.SignalStrengthTag?.ID,
                KpiTagID = entity.SensorKpiTag?.ID,
            };
    }
}
