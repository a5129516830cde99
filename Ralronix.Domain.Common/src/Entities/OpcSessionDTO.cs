using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Serializable description of one OPC server connection, holding its subscriptions and,
    /// through them, their items. Only members marked DataMember take part in serialization.
    /// </summary>
    [DataContract]
    public class OpcSessionDTO<T> : IOpcObject<T>
        where T : IComparable
    {
        /// <summary>
        /// Gets the unique identifier of this OPC Session.
        /// </summary>
        [DataMember]
        public T ID { get; set; }

        /// <summary>
        /// Gets the name of this OPC Session.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets whether this OPC Session is enabled.
        /// If it is disabled, all subscriptions registered within are also disabled.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// A timestamp representing the moment when this session was edited.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// The URL of the server of this OPC session.
        /// </summary>
        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// The URL of the primary server of this OPC session.
        /// </summary>
        [DataMember]
        public string PrimaryUrl { get; set; }

        /// <summary>
        /// The URL of the secondary server of this OPC session.
        /// </summary>
        [DataMember]
        public string SecondaryUrl { get; set; }

        /// <summary>
        /// Timeout for this session.
        /// </summary>
        [DataMember]
        public uint Timeout { get; set; }

        /// <summary>
        /// Flag to enable the update rate setting.
        /// </summary>
        [DataMember]
        public bool EnableUpdateRate { get; set; }

        /// <summary>
        /// Flag to enable the secondary server.
        /// </summary>
        [DataMember]
        public bool EnableSecondaryServer { get; set; }

        /// <summary>
        /// Gets the subscriptions registered within this OPC Session.
        /// </summary>
        [DataMember]
        public IEnumerable<OpcSubscriptionDTO<T>> Subscriptions { get; set; }

        /// <summary>
        /// Server identifiers stored next to the URLs; they are copied as they stand and never
        /// checked against them here.
        /// </summary>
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
        /// <summary>
        /// Username and Password are DataMembers, so they are serialized and copied by Clone
        /// exactly like every other setting.
        /// </summary>
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        /// <summary>
        /// Separate from the uint Timeout above; both are kept and copied independently of each
        /// other.
        /// </summary>
        [DataMember]
        public int ConnectionTimeout { get; set; }
        [DataMember]
        public int Retries { get; set; }


        /// <summary>
        /// Gets the date and time at which this provider, a subscription or an item was edited for the last time.
        /// Editing is defined as being enabled, disabled, updated, added, or removed, recursively for all of its children.
        /// </summary>
        public DateTime GetMostRecentTimestamp()
        {
            // WARNING: EditedTimestamp only works for changes (as the name says). It means that sub-entities
            // must have their EditedTimestamp updated to automatically mark any difference during save.
            // Removing them is also a change in this scope.
            var EditedTimestamps = Enumerable.Empty<DateTime>()
                .Concat(new[] { this.EditedTimestamp })
                .Concat((Subscriptions ?? Array.Empty<OpcSubscriptionDTO<T>>())
                    .Select(sub => sub.EditedTimestamp))
                .Concat((Subscriptions ?? Array.Empty<OpcSubscriptionDTO<T>>())
                    .SelectMany(
                        sub => sub?.Items ?? Array.Empty<OpcItemDTO<T>>(),
                        (sub, item) => item.EditedTimestamp));

            // Never empty, because the session's own timestamp is always included, so Max does not
            // throw even with no subscriptions. A null subscription inside the list still throws
            // when its timestamp is read.
            var maxEditedTimestamp = EditedTimestamps.Max();

            // Example: session edited at 10:00, one subscription at 10:05 and one of its items at
            // 10:07 gives 10:07.
            return maxEditedTimestamp;
        }

        /// <summary>
        /// Deep copy of the session and every subscription and item beneath it. Throws if
        /// Subscriptions is null, unlike GetMostRecentTimestamp, which treats null as empty.
        /// </summary>
        public OpcSessionDTO<T> Clone()
        {
            // Every DataMember is listed here, so a newly added member must also be added here or
            // clones will silently drop it.
            return new OpcSessionDTO<T>()
            {
                ID = ID,
                Name = Name,
                IsEnabled = IsEnabled,
                EditedTimestamp = EditedTimestamp,
                Url = Url,
                PrimaryUrl = PrimaryUrl,
                SecondaryUrl = SecondaryUrl,
                Timeout = Timeout,
                EnableUpdateRate = EnableUpdateRate,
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
                Subscriptions = Subscriptions.Select(o => o.Clone()).ToList()
            };
        }
    }

}
