/*
 * Serializable transfer objects for a driver session tree: a session holds subscriptions, and each
 * subscription holds items, all keyed by an IComparable ID type T. GetMostRecentTimestamp folds
 * the edit timestamps of all three levels into one latest value. Session Clone calls Clone on each
 * subscription, which in turn calls Clone on each item, producing new lists at every level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public class DriverSessionDTO<T> : IDriverObject<T> where T : IComparable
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
        public string Url { get; set; }

        [DataMember]
        public string PrimaryUrl { get; set; }

        [DataMember]
        public string SecondaryUrl { get; set; }

        [DataMember]
        public uint Timeout { get; set; }

        [DataMember]
        public bool EnableSecondaryServer { get; set; }

        /// <summary>
        /// May be null; GetMostRecentTimestamp and Clone both allow for that.
        /// </summary>
        [DataMember]
        public IEnumerable<DriverSubscriptionDTO<T>> Subscriptions { get; set; }

        [DataMember]
        public string ServerID { get; set; }

        [DataMember]
        public string PrimaryServerID { get; set; }

        [DataMember]
        public string SecondaryServerID { get; set; }

        [DataMember]
        public ConnectorDriverType ConnectorDriverType { get; set; }

        [DataMember]
        public OpcUaSecurityMode SecurityMode { get; set; }

        [DataMember]
        public OpcUaSecurityPolicy SecurityPolicy { get; set; }

        [DataMember]
        public OpcUaAuthenticationMode AuthenticationMode { get; set; }

        [DataMember]
        public ConnectorDriverSettings Settings { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public int ConnectionTimeout { get; set; }

        [DataMember]
        public int Retries { get; set; }

        /// <summary>
        /// Builds one sequence from the session's own EditedTimestamp, then each subscription's,
        /// then each item's across all subscriptions, and returns its Max. The session timestamp is
        /// always present, so Max never sees an empty sequence. Example: a session at 10:00,
        /// subscriptions at 09:30 and 10:05, and one item at 10:20 give 10:20.
        /// </summary>
        public DateTime GetMostRecentTimestamp()
        {
            // The SelectMany result selector keeps only each item's timestamp, and a subscription
            // whose Items is null adds nothing.
            return new[] { EditedTimestamp }.Concat((Subscriptions ?? new DriverSubscriptionDTO<T>[0]).Select(sub => sub.EditedTimestamp))
                                                 .Concat((Subscriptions ?? new DriverSubscriptionDTO<T>[0]).SelectMany(sub => sub?.Items ?? new DriverItemDTO<T>[0], (sub, item) => item.EditedTimestamp)).Max();
        }

        /// <summary>
        /// Copies each scalar member and builds a new list of cloned subscriptions, but keeps the
        /// same Settings object, so changes made through either copy's Settings appear in both.
        /// </summary>
        public DriverSessionDTO<T> Clone()
        {
            // EnableSecondaryServer is copied along with the other members.
            return new DriverSessionDTO<T>
            {
                ID = ID,
                Name = Name,
                IsEnabled = IsEnabled,
                EditedTimestamp = EditedTimestamp,
                Url = Url,
                PrimaryUrl = PrimaryUrl,
                SecondaryUrl = SecondaryUrl,
                Timeout = Timeout,
                EnableSecondaryServer = EnableSecondaryServer,
                ServerID = ServerID,
                PrimaryServerID = PrimaryServerID,
                SecondaryServerID = SecondaryServerID,
                ConnectorDriverType = ConnectorDriverType,
                Username = Username,
                Password = Password,
                ConnectionTimeout = ConnectionTimeout,
                Retries = Retries,
                SecurityMode = SecurityMode,
                SecurityPolicy = SecurityPolicy,
                AuthenticationMode = AuthenticationMode,
                Subscriptions = Subscriptions?.Select(o => o.Clone()).ToList(),
                Settings = Settings
            };
        }
    }

    /// <summary>
    /// Holds one subscription's deadband, update rate, retrieval and write modes, group timing and
    /// its list of items.
    /// </summary>
    [DataContract]
    public class DriverSubscriptionDTO<T> : IDriverObject<T> where T : IComparable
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
        public bool EnableUpdateRate { get; set; }

        [DataMember]
        public float UpdateRate { get; set; }

        [DataMember]
        public RetrievalMode RetrievalMode { get; set; }

        [DataMember]
        public WriteMode WriteMode { get; set; }

        [DataMember]
        public bool GroupMultiplexationEnabled { get; set; }

        [DataMember]
        public int GroupTime { get; set; }

        [DataMember]
        public IEnumerable<DriverItemDTO<T>> Items { get; set; }

        /// <summary>
        /// Copies each member and replaces Items with a new list of each item's Clone, or null when
        /// Items is null, so the copy's list can change without touching the original.
        /// </summary>
        public DriverSubscriptionDTO<T> Clone()
        {
            // EnableUpdateRate is copied along with the other members.
            return new DriverSubscriptionDTO<T>
            {
                ID = ID,
                Name = Name,
                IsEnabled = IsEnabled,
                EditedTimestamp = EditedTimestamp,
                Deadband = Deadband,
                EnableUpdateRate = EnableUpdateRate,
                UpdateRate = UpdateRate,
                WriteMode = WriteMode,
                RetrievalMode = RetrievalMode,
                GroupMultiplexationEnabled = GroupMultiplexationEnabled,
                GroupTime = GroupTime,
                Items = Items?.Select(o => o.Clone()).ToList()
            };
        }
    }
}
