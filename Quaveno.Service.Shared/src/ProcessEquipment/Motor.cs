/*
 * Defines a serializable motor record: identity, name, description, edit time, rating, electrical
 * tag, model, power class and drive details, plus mostly nullable IDs that link it to temperature,
 * fault, alert and speed values, ten numbered variables and ten numbered statuses. It holds no
 * logic, and every data member is a plain auto-property. The DataMember orders set the sequence in
 * which a data contract serializer writes the members. It implements several shared domain
 * interfaces so that generic item and entity code can handle it, and it declares PropertyChanged
 * for change notification.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Core;
using Ralronix.Domain.Common;
using PropertyChanged;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so the PropertyChanged
    /// event and its subscribers never travel with the data.
    /// </summary>
    [DataContract]
    public class Motor : IItemInfo, IDescribedItem, IItem, IEntity, IEntity<int>, IName, INotifyPropertyChanged
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public DateTime EditedTimestamp { get; set; }
        /// <summary>
        /// A null Rating means no rating is set, which differs from a rating of zero.
        /// </summary>
        [DataMember(Order = 5)]
        public float? Rating { get; set; }
        [DataMember(Order = 6)]
        public string EletricalTag { get; set; }
        /// <summary>
        /// A null value means no process variable is linked. VariableType is a separate member and
        /// is always serialized, even when this ID is null.
        /// </summary>
        [DataMember(Order = 7)]
        public int? ProcessVariableID { get; set; }
        [DataMember(Order = 8)]
        public MotorVariableType VariableType { get; set; }
        [DataMember(Order = 9)]
        public int ModelID { get; set; }
        [DataMember(Order = 10)]
        public int PowerClassID { get; set; }
        [DataMember(Order = 11)]
        public string PowerClassName { get; set; }
        /// <summary>
        /// Nothing here ties the drive members below to this flag. A motor with IsDrive false can
        /// still carry a DriveTypeName or drive IDs.
        /// </summary>
        [DataMember(Order = 12)]
        public bool IsDrive { get; set; }
        [DataMember(Order = 13)]
        public string DriveTypeName { get; set; }
        [DataMember(Order = 14)]
        public int? MotorTemperatureID { get; set; }
        [DataMember(Order = 15)]
        public int? DriveTemperatureID { get; set; }
        [DataMember(Order = 16)]
        public int? DriveFaultID { get; set; }
        [DataMember(Order = 17)]
        public int? DriveAlertID { get; set; }
        [DataMember(Order = 18)]
        public int? ReferenceSpeedID { get; set; }
        [DataMember(Order = 19)]
        public int? SpeedID { get; set; }
        [DataMember(Order = 20)]
        public bool IsAmpere { get; set; }
        /// <summary>
        /// These ten numbered slots are independent. Any of them may be null, and nothing here
        /// packs or orders the filled ones.
        /// </summary>
        [DataMember(Order = 21)]
        public int? Variable1ID { get; set; }
        [DataMember(Order = 22)]
        public int? Variable2ID { get; set; }
        [DataMember(Order = 23)]
        public int? Variable3ID { get; set; }
        [DataMember(Order = 24)]
        public int? Variable4ID { get; set; }
        [DataMember(Order = 25)]
        public int? Variable5ID { get; set; }
        [DataMember(Order = 26)]
        public int? Variable6ID { get; set; }
        [DataMember(Order = 27)]
        public int? Variable7ID { get; set; }
        [DataMember(Order = 28)]
        public int? Variable8ID { get; set; }
        [DataMember(Order = 29)]
        public int? Variable9ID { get; set; }
        [DataMember(Order = 30)]
        public int? Variable10ID { get; set; }
        /// <summary>
        /// As a nullable bool, Ok has three states, and null means no value is set.
        /// </summary>
        [DataMember(Order = 31)]
        public bool? Ok { get; set; }
        /// <summary>
        /// There are ten status ID slots below, but only four status description strings.
        /// </summary>
        [DataMember(Order = 32)]
        public int? Status1ID { get; set; }
        [DataMember(Order = 33)]
        public int? Status2ID { get; set; }
        [DataMember(Order = 34)]
        public int? Status3ID { get; set; }
        [DataMember(Order = 35)]
        public int? Status4ID { get; set; }
        [DataMember(Order = 36)]
        public int? Status5ID { get; set; }
        [DataMember(Order = 37)]
        public int? Status6ID { get; set; }
        [DataMember(Order = 38)]
        public int? Status7ID { get; set; }
        [DataMember(Order = 39)]
        public int? Status8ID { get; set; }
        [DataMember(Order = 40)]
        public int? Status9ID { get; set; }
        [DataMember(Order = 41)]
        public int? Status10ID { get; set; }

        /// <summary>
        /// These flags are non-nullable bools, so an unset flag reads as false and cannot be told
        /// apart from a real false.
        /// </summary>
        [DataMember(Order = 32)]
        public bool AlarmStatusValue1 { get; set; }
        [DataMember(Order = 33)]
        public bool AlarmStatusValue2 { get; set; }
        [DataMember(Order = 34)]
        public bool AlarmStatusValue3 { get; set; }
        [DataMember(Order = 35)]
        public bool AlarmStatusValue4 { get; set; }
        [DataMember(Order = 36)]
        public bool AlarmStatusValue5 { get; set; }
        [DataMember(Order = 37)]
        public bool AlarmStatusValue6 { get; set; }
        [DataMember(Order = 38)]
        public bool AlarmStatusValue7 { get; set; }
        [DataMember(Order = 39)]
        public bool AlarmStatusValue8 { get; set; }
        [DataMember(Order = 40)]
        public bool AlarmStatusValue9 { get; set; }
        [DataMember(Order = 41)]
        public bool AlarmStatusValue10 { get; set; }

        /// <summary>
        /// A description may be null even when the matching numbered status ID is set, because
        /// nothing here links the two.
        /// </summary>
        [DataMember(Order = 42)]
        public string Status1Description { get; set; }
        [DataMember(Order = 43)]
        public string Status2Description { get; set; }
        [DataMember(Order = 44)]
        public string Status3Description { get; set; }
        [DataMember(Order = 45)]
        public string Status4Description { get; set; }

        /// <summary>
        /// The class declares this event but does not raise it in any of its own members.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
