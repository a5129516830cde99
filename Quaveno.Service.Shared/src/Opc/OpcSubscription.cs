/*
 * Serializable subscription settings (deadband, optional update rate, retrieval mode, group
 * multiplexing with a group time) that own a lazily created list of OpcItem entries. The static
 * Disabled instance is a subclass whose IsEnabled always reads false, giving callers a non-null
 * subscription that reports itself off.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.Opc
{
    [DataContract]
    public class OpcSubscription : IOpcObject
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string OpcID { get; set; }

        [DataMember]
        public virtual bool IsEnabled { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        [DataMember]
        public float Deadband { get; set; }

        [DataMember]
        public bool EnableUpdateRate { get; set; }

        [DataMember]
        public float UpdateRate { get; set; }

        [DataMember]
        public RetrievalMode RetrievalMode { get; set; }

        [DataMember]
        public bool GroupMultiplexationEnabled { get; set; }

        [DataMember]
        public int GroupTime { get; set; }

        private IEnumerable<OpcItem> _items;
        [DataMember]
        public IEnumerable<OpcItem> Items
        {
            // Same lazy rule as OpcItem.Addresses: a null field becomes a stored empty List on
            // first read, so Items is never null.
            get { return _items ?? (_items = new List<OpcItem>()); }
            set { _items = value; }
        }

        /// <summary>
        /// Created once by the static initializer; every caller gets the same object, so changing
        /// its Items or other members changes it for all of them.
        /// </summary>
        public static OpcSubscription Disabled { get; } = new DisabledOpcSubscription();

        /// <summary>
        /// Same pattern as the session: reads of IsEnabled always return false whatever value was
        /// stored.
        /// </summary>
        private class DisabledOpcSubscription : OpcSubscription
        {
            /// <summary>
            /// IsEnabled is virtual, so this getter answers even when the object is held as a plain
            /// OpcSubscription.
            /// </summary>
            public override bool IsEnabled
            {
                get { return false; }
            }
        }
    }
}
