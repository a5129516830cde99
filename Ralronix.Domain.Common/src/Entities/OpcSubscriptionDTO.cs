namespace Ralronix.Domain.Common.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;


    /// <summary>
    /// One subscription of a session, holding items. Its EditedTimestamp and its items' timestamps
    /// feed the session's GetMostRecentTimestamp.
    /// </summary>
    [DataContract]
    public class OpcSubscriptionDTO<T> : IOpcObject<T>
        where T : IComparable
    {
        /// <summary>
        /// Gets the unique identifier of this OPC Subscription.
        /// </summary>
        [DataMember]
        public T ID { get; set; }

        /// <summary>
        /// Gets the name of this OPC Subscription.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets whether this OPC subscription is enabled.
        /// If it is disabled, all items registered within are also disabled.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// A timestamp representing the moment when this Subscription was edited.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets the Deadband of this Subscription.
        /// </summary>
        [DataMember]
        public float Deadband { get; set; }


        /// <summary>
        /// The update rate for this subscription.
        /// Note that specific items in it may have more restrictive rates.
        /// </summary>
        [DataMember]
        public float UpdateRate { get; set; }

        /// <summary>
        /// Gets an enumerable containing the items registered in this subscription.
        /// </summary>
        [DataMember]
        public IEnumerable<OpcItemDTO<T>> Items { get; set; }

       
        /// <summary>
        /// Deep copy that throws when Items is null. The cloned items are copied at once into a new
        /// list, so later changes to the source list do not show through.
        /// </summary>
        public OpcSubscriptionDTO<T> Clone()
        {
            // Every DataMember must be listed here too, or clones lose it.
            return new OpcSubscriptionDTO<T>()
            {
                ID = ID,
                Name = Name,
                IsEnabled = IsEnabled,
                EditedTimestamp = EditedTimestamp,
                Deadband = Deadband,
                UpdateRate = UpdateRate,
                Items = Items.Select(o => o.Clone()).ToList()
            };
        }
    }
}
