using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class VibrationSensorTagsInfo : IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// The ID keeps a display name but is hidden from generated forms, so it can still label
        /// errors or headers.
        /// </summary>
        [DataMember]
        [Display(Name = "Sensor", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int ID { get; set; }

        /// <summary>
        /// Serialized under the key guid instead of the property name, both by data-contract
        /// serializers and by Json.NET, which honors DataMember names.
        /// </summary>
        [DataMember(Name = "guid")]
        [Display(AutoGenerateField = false)]
        public Guid? UniqueIdentifier { get; set; }

        [DataMember]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        public string Name { get; set; }

        [DataMember]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description { get; set; }

        [DataMember]
        [Display(Name = "Temperature", ResourceType = typeof(Strings))]
        public int? TemperatureTagID { get; set; }

        [DataMember]
        [Display(Name = "BatteryLevel", ResourceType = typeof(Strings))]
        public int? BatteryLevelTagID { get; set; }

        [DataMember]
        [Display(Name = "Speed", ResourceType = typeof(Strings))]
        public int? SpeedTagID { get; set; }

        [DataMember]
        [Display(Name = "SignalStrength", ResourceType = typeof(Strings))]
        public int? SignalStrengthTagID { get; set; }

        [DataMember]
        [Display(Name = "Kpi", ResourceType = typeof(Strings))]
        public int? KpiTagID { get; set; }

        /// <summary>
        /// Each axis mapping is hidden from generated UI, so these fields need explicit editors if
        /// shown.
        /// </summary>
        [DataMember]
        [Display(Name = "Axial", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public VibrationAxis AxialAxisMapping { get; set; }

        [DataMember]
        [Display(Name = "Horizontal", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public VibrationAxis HorizontalAxisMapping { get; set; }

        [DataMember]
        [Display(Name = "Vertical", ResourceType = typeof(Strings), AutoGenerateField = false)]
        public VibrationAxis VerticalAxisMapping { get; set; }

        /// <summary>
        /// Lacking a DisplayAttribute, any label for it falls back to the property name.
        /// </summary>
        [DataMember]
        public int? BearingFrequencyID { get; set; }
    }
}
