/*
 * Serializable description of one item that an OpcSubscription lists in its Items. It holds
 * identity and enabled state, a Guid, deadband, tag data type, driver settings and its own
 * OpcAddress list, along with a timestamp option, bit-unpacking fields, update rate, and four
 * range bounds with a conversion flag. Because subscriptions hold items and items hold addresses,
 * one subscription serializes as a nested tree of these contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Entities;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Opc
{
    [DataContract]
    public class OpcItem : IOpcObject
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string OpcID { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public float Deadband { get; set; }

        [DataMember]
        public TagDataType TagDataType { get; set; }

        [DataMember]
        public ConnectorDriverSettings Settings { get; set; }

        /// <summary>
        /// Backing field for Addresses; it stays null until the first read, and becomes null again
        /// whenever null is assigned.
        /// </summary>
        private IEnumerable<OpcAddress> _addresses;
        [DataMember]
        public IEnumerable<OpcAddress> Addresses
        {
            // The getter never returns null: a null field is replaced by a new empty List that is
            // stored, so later reads return that same list.
            get { return _addresses ?? (_addresses = new List<OpcAddress>()); }
            // The given reference is stored as is, so the caller's collection and this item share
            // one instance.
            set { _addresses = value; }
        }

        [DataMember]
        public TagTimestampOption TimestampOption { get; set; }

        [DataMember]
        public bool UnpackBits { get; set; }

        [DataMember]
        public byte BitNumber { get; set; }

        [DataMember]
        public int UpdateRate { get; set; }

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

    }
}
