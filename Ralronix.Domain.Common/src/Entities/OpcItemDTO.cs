namespace Ralronix.Domain.Common.Entities
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A lightweight serializable container object holding all the relevant information from an OpcItem.
    /// </summary>
    [DataContract]
    public class OpcItemDTO<T> : IOpcObject<T>
        where T : IComparable
    {

        /// <summary>
        /// Gets the unique identifier of this OPC Item.
        /// Currently it is expressed as the OpcDriverID, which is globally configured and mapped to AlgorithmIO.OPCDataPointID.
        /// Mapping as described in https://www.tibco.com/blog/2018/07/03/walkthrough-of-connecting-to-an-opc-da-server-v8/ .
        /// </summary>
        [DataMember]
        public T ID { get; set; }

        /// <summary>
        /// Gets the name of this OPC Item.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets whether this OPC item is enabled.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// A timestamp representing the moment when this item was edited.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets the Deadband for this OPC Item.
        /// </summary>
        [DataMember]
        public float Deadband { get; set; }

        /// <summary>
        /// Gets the timestamp option of this item.
        /// 0 represents [server_time], 1 represents [local_time]
        /// </summary>
        [DataMember]
        public short TimestampOption { get; set; }

        /// <summary>
        /// UnpackBits, BitNumber, Type and UpdateRate are stored and copied without any range
        /// check, so any int or bool value passes through unchanged.
        /// </summary>
        [DataMember]
        public bool UnpackBits { get; set; }

        [DataMember]
        public int BitNumber { get; set; }

        [DataMember]
        public int Type { get; set; }

        /// <summary>
        /// An int, while the subscription's UpdateRate is a float, so the two are never compared or
        /// combined here.
        /// </summary>
        [DataMember]
        public int UpdateRate { get; set; }

        /* TagDataType is a short but OPC uses options 0,1,2
        * [0] = Default
        * [1] = Timestamp-Quality-Value
        * [2] = Timestamp-Quality-Value-Reason
        */
        [DataMember]
        public short TagDataType { get; set; }

        /// <summary>
        /// Copies every field one by one. This is a complete copy because the item holds no
        /// collections, only value types and a string.
        /// </summary>
        public OpcItemDTO<T> Clone()
        {
            // Every DataMember must appear in this initializer, or the clone falls back to its
            // default value for the missing member.
            return new OpcItemDTO<T>()
            {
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
                TagDataType = TagDataType
            };
        }
    }
}
