/*
 * Describes one motor drive event as a single bindable record: the event's code and type,
 * descriptive plant, equipment and impact labels, a timestamp and a count. It derives from
 * DataValidatingModel and, like the trend model, notifies only on an actual change. Each property
 * carries an explicit DataMember order from 1 to 30, so those numbers, not the member names, fix
 * the serialized member sequence.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// Only the properties are marked, so the serializer reads and writes through the public
    /// accessors and never touches the private fields directly.
    /// </summary>
    [DataContract]
    public class ViewMotorDriveEvents : DataValidatingModel
    {
        #region Properties

        int _id;
        /// <summary>
        /// The order values are unique and consecutive. DataContractSerializer writes members in
        /// this sequence and expects them in it when reading, so renumbering one changes what peers
        /// must send.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get { return _id; } set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }

        string _name;
        [DataMember(Order = 2)]
        public string Name { get { return _name; } set { if (_name == value) return; _name = value; OnPropertyChanged(nameof(Name)); } }

        string _description;
        [DataMember(Order = 3)]
        public string Description { get { return _description; } set { if (_description == value) return; _description = value; OnPropertyChanged(nameof(Description)); } }

        int _driveEventCod;
        /// <summary>
        /// The numeric event code is stored beside the typed DriveEventType, and neither setter
        /// checks or updates the other.
        /// </summary>
        [DataMember(Order = 4)]
        public int DriveEventCod { get { return _driveEventCod; } set { if (_driveEventCod == value) return; _driveEventCod = value; OnPropertyChanged(nameof(DriveEventCod)); } }

        DriveEventsType _driveEventType;
        /// <summary>
        /// The early return relies on == for DriveEventsType, so reassigning an equal value raises
        /// nothing.
        /// </summary>
        [DataMember(Order = 5)]
        public DriveEventsType DriveEventType { get { return _driveEventType; } set { if (_driveEventType == value) return; _driveEventType = value; OnPropertyChanged(nameof(DriveEventType)); } }

        string _process;
        /// <summary>
        /// String setters compare by value with ==, which is ordinal: "Pump" over "Pump" is silent,
        /// "pump" over "Pump" notifies, and "" over null also notifies because the two are not
        /// equal.
        /// </summary>
        [DataMember(Order = 6)]
        public string Process { get { return _process; } set { if (_process == value) return; _process = value; OnPropertyChanged(nameof(Process)); } }

        string _area;
        [DataMember(Order = 7)]
        public string Area { get { return _area; } set { if (_area == value) return; _area = value; OnPropertyChanged(nameof(Area)); } }

        string _subArea;
        [DataMember(Order = 8)]
        public string SubArea { get { return _subArea; } set { if (_subArea == value) return; _subArea = value; OnPropertyChanged(nameof(SubArea)); } }

        string _customerProcess;
        /// <summary>
        /// Customer labels sit beside the plain process and area labels as separate members, so
        /// both sets travel independently.
        /// </summary>
        [DataMember(Order = 9)]
        public string CustomerProcess { get { return _customerProcess; } set { if (_customerProcess == value) return; _customerProcess = value; OnPropertyChanged(nameof(CustomerProcess)); } }

        string _customerArea;
        [DataMember(Order = 10)]
        public string CustomerArea { get { return _customerArea; } set { if (_customerArea == value) return; _customerArea = value; OnPropertyChanged(nameof(CustomerArea)); } }

        string _processEquipment;
        [DataMember(Order = 11)]
        public string ProcessEquipment { get { return _processEquipment; } set { if (_processEquipment == value) return; _processEquipment = value; OnPropertyChanged(nameof(ProcessEquipment)); } }

        string _equipmentFamily;
        [DataMember(Order = 12)]
        public string EquipmentFamily { get { return _equipmentFamily; } set { if (_equipmentFamily == value) return; _equipmentFamily = value; OnPropertyChanged(nameof(EquipmentFamily)); } }

        string _criticality;
        [DataMember(Order = 13)]
        public string Criticality { get { return _criticality; } set { if (_criticality == value) return; _criticality = value; OnPropertyChanged(nameof(Criticality)); } }

        string _equipmentIdentification;
        [DataMember(Order = 14)]
        public string EquipmentIdentification { get { return _equipmentIdentification; } set { if (_equipmentIdentification == value) return; _equipmentIdentification = value; OnPropertyChanged(nameof(EquipmentIdentification)); } }

        string _mill;
        [DataMember(Order = 15)]
        public string Mill { get { return _mill; } set { if (_mill == value) return; _mill = value; OnPropertyChanged(nameof(Mill)); } }

        string _millLine;
        [DataMember(Order = 16)]
        public string MillLine { get { return _millLine; } set { if (_millLine == value) return; _millLine = value; OnPropertyChanged(nameof(MillLine)); } }

        string _dimension1;
        /// <summary>
        /// Five generic dimension slots take orders 17 to 21; they are free text, and the setters
        /// check neither length nor content.
        /// </summary>
        [DataMember(Order = 17)]
        public string Dimension1 { get { return _dimension1; } set { if (_dimension1 == value) return; _dimension1 = value; OnPropertyChanged(nameof(Dimension1)); } }

        string _dimension2;
        [DataMember(Order = 18)]
        public string Dimension2 { get { return _dimension2; } set { if (_dimension2 == value) return; _dimension2 = value; OnPropertyChanged(nameof(Dimension2)); } }

        string _dimension3;
        [DataMember(Order = 19)]
        public string Dimension3 { get { return _dimension3; } set { if (_dimension3 == value) return; _dimension3 = value; OnPropertyChanged(nameof(Dimension3)); } }

        string _dimension4;
        [DataMember(Order = 20)]
        public string Dimension4 { get { return _dimension4; } set { if (_dimension4 == value) return; _dimension4 = value; OnPropertyChanged(nameof(Dimension4)); } }

        string _dimension5;
        [DataMember(Order = 21)]
        public string Dimension5 { get { return _dimension5; } set { if (_dimension5 == value) return; _dimension5 = value; OnPropertyChanged(nameof(Dimension5)); } }

        string _productionImpact;
        /// <summary>
        /// The five impact labels are strings rather than numbers, so they are stored and compared
        /// as text.
        /// </summary>
        [DataMember(Order = 22)]
        public string ProductionImpact { get { return _productionImpact; } set { if (_productionImpact == value) return; _productionImpact = value; OnPropertyChanged(nameof(ProductionImpact)); } }

        string _costImpact;
        [DataMember(Order = 23)]
        public string CostImpact { get { return _costImpact; } set { if (_costImpact == value) return; _costImpact = value; OnPropertyChanged(nameof(CostImpact)); } }

        string _qualityImpact;
        [DataMember(Order = 24)]
        public string QualityImpact { get { return _qualityImpact; } set { if (_qualityImpact == value) return; _qualityImpact = value; OnPropertyChanged(nameof(QualityImpact)); } }

        string _safetyImpact;
        [DataMember(Order = 25)]
        public string SafetyImpact { get { return _safetyImpact; } set { if (_safetyImpact == value) return; _safetyImpact = value; OnPropertyChanged(nameof(SafetyImpact)); } }

        string _environmentalImpact;
        [DataMember(Order = 26)]
        public string EnvironmentalImpact { get { return _environmentalImpact; } set { if (_environmentalImpact == value) return; _environmentalImpact = value; OnPropertyChanged(nameof(EnvironmentalImpact)); } }

        string _processGroup;
        /// <summary>
        /// ProcessGroup and ProcessSubGroup are independent strings; setting one neither clears nor
        /// notifies the other.
        /// </summary>
        [DataMember(Order = 27)]
        public string ProcessGroup { get { return _processGroup; } set { if (_processGroup == value) return; _processGroup = value; OnPropertyChanged(nameof(ProcessGroup)); } }

        string _processSubGroup;
        [DataMember(Order = 28)]
        public string ProcessSubGroup { get { return _processSubGroup; } set { if (_processSubGroup == value) return; _processSubGroup = value; OnPropertyChanged(nameof(ProcessSubGroup)); } }

        DateTime _timestamp;
        /// <summary>
        /// DateTime == compares ticks and ignores Kind, so assigning the same instant with only a
        /// different Kind leaves the stored value, and its Kind, unchanged.
        /// </summary>
        [DataMember(Order = 29)]
        public DateTime Timestamp { get { return _timestamp; } set { if (_timestamp == value) return; _timestamp = value; OnPropertyChanged(nameof(Timestamp)); } }

        int _count;
        /// <summary>
        /// Count has no range check, so a negative value is stored like any other. Assigning 0 to a
        /// new instance raises nothing because the field already holds 0.
        /// </summary>
        [DataMember(Order = 30)]
        public int Count { get { return _count; } set { if (_count == value) return; _count = value; OnPropertyChanged(nameof(Count)); } }

        #endregion
    }
}
