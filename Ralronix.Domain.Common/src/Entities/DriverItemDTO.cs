/*
 * Serializable driver item record: the IDriverObject identity fields plus the item's numeric and
 * flag settings. Clone makes a field-by-field copy that another owner can change without touching
 * this instance.
 */
using Ralronix.Domain.Common.Enums;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;


namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// DataContract makes only DataMember properties serialize; all sixteen properties here are
    /// marked, so each one is written.
    /// </summary>
    [DataContract]
    public class DriverItemDTO<T> : IDriverObject<T>
        where T: IComparable
    {
        [DataMember]
        public T ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }    

        [DataMember]
        public float Deadband { get; set; }

        [DataMember]
        public short TimestampOption { get; set; }

        [DataMember]
        public bool UnpackBits { get; set; }

        [DataMember]
        public int BitNumber { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public int UpdateRate { get; set; }
        [DataMember]
        public short TagDataType { get; set; }

        [DataMember]
        public double OPCLow { get; set; }

        [DataMember]
        public double OPCHigh { get; set; }

        [DataMember]
        public double EngLow { get; set; }

        [DataMember]
        public double EngHigh { get; set; }

        [DataMember]
        public bool ConvertionEnabled { get; set; }

        /// <summary>
        /// Every property is a value type or an immutable string, so the copy is independent,
        /// except ID, which is shared when T is a reference type. A property added to the class
        /// must also be added here, or clones will carry its default.
        /// </summary>
        public DriverItemDTO<T> Clone() {
            return new DriverItemDTO<T>() {
                ID = ID,
                Name = Name,
                IsEnabled = IsEnabled,
                EditedTimestamp = EditedTimestamp,

                Deadband = Deadband,
                TimestampOption = TimestampOption,
                UnpackBits = UnpackBits,
                BitNumber = BitNumber,
                Type = Type,
                UpdateRate = UpdateRate,
                TagDataType = TagDataType,

                OPCLow = OPCLow,
                OPCHigh = OPCHigh,
                EngLow = EngLow,
                EngHigh = EngHigh,
                ConvertionEnabled = ConvertionEnabled
            };
        }
    }
}
