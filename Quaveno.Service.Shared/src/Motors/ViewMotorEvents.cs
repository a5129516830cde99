/*
 * Describes one motor event record as a data contract. It holds an identifier, a timestamp, a
 * Boolean value and many descriptive strings for process, area, equipment, mill location, five
 * dimensions and five impact categories. It has no logic and needs no call order: callers set
 * properties and read them back after serialization. Every property is a data member with a
 * distinct Order from 1 to 33, so a DataContractSerializer writes them in that fixed sequence
 * whatever their declaration order.
 */
using System;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Motors
{
   /// <summary>
   /// Only properties marked DataMember take part in serialization, so a new property added without
   /// the attribute will not cross the contract.
   /// </summary>
   [DataContract]
    public class ViewMotorEvents
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }
        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }
        [DataMember(Order = 3)]
        public string Name { get; set; }
        [DataMember(Order = 4)]
        public string Description { get; set; }
        [DataMember(Order = 5)]
        public string EventType { get; set; }
        /// <summary>
        /// Value is a non-nullable Boolean, so a record that never sets it carries false.
        /// </summary>
        [DataMember(Order = 6)]
        public Boolean Value { get; set; }
        [DataMember(Order = 7)]
        public string Process { get; set; }
        [DataMember(Order = 8)]
        public string Area { get; set; }
        [DataMember(Order = 9)]
        public string SubArea { get; set; }
        [DataMember(Order = 10)]
        public string CustomerProcess { get; set; }
        [DataMember(Order = 11)]
        public string CustomerArea { get; set; }
        [DataMember(Order = 12)]
        public string VariableType { get; set; }
        [DataMember(Order = 13)]
        public int IdDataType { get; set; }
        [DataMember(Order = 14)]
        public string ProcessGroup { get; set; }
        [DataMember(Order = 15)]
        public string ProcessSubGroup { get; set; }
        [DataMember(Order = 16)]
        public string ProcessEquipment { get; set; }
        [DataMember(Order = 17)]
        public string EquipmentFamily { get; set; }
        [DataMember(Order = 18)]
        public string Criticality { get; set; }
        [DataMember(Order = 19)]
        public string Mill { get; set; }
        [DataMember(Order = 20)]
        public string MillLine { get; set; }
        [DataMember(Order = 21)]
        public string Dimension1 { get; set; }
        [DataMember(Order = 22)]
        public string Dimension2 { get; set; }
        [DataMember(Order = 23)]
        public string Dimension3 { get; set; }
        [DataMember(Order = 24)]
        public string Dimension4 { get; set; }
        [DataMember(Order = 25)]
        public string Dimension5 { get; set; }
        [DataMember(Order = 26)]
        public string ProductionImpact { get; set; }
        [DataMember(Order = 27)]
        public string CostImpact { get; set; }
        [DataMember(Order = 28)]
        public string QualityImpact { get; set; }
        [DataMember(Order = 29)]
        public string SafetyImpact { get; set; }
        [DataMember(Order = 30)]
        public string EnvironmentalImpact { get; set; }

        /// <summary>
        /// Count is a plain int, so a record deserialized without it reads 0.
        /// </summary>
        [DataMember(Order = 31)]
        public int Count { get; set; }

        /// <summary>
        /// TagDataType comes from Quaveno.Service.Shared.Common, so changes to that type also change
        /// this record's contract.
        /// </summary>
        [DataMember(Order = 32)]
        public TagDataType DataType { get; set; }

        /// <summary>
        /// Unlike Count, CountValue can be null, so a missing count can be told apart from a count
        /// of zero.
        /// </summary>
        [DataMember(Order = 33)]
        public Nullable<int> CountValue { get; set; }
    }
}
