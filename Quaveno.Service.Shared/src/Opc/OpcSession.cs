/*
 * Holds the connection settings of one server session as a serializable object whose setters
 * report changes. Each property keeps its value in a private field. A setter calls the inherited
 * OnPropertyChanged with the property's name only when the new value differs from the stored one.
 * Strings are compared ordinally, value types with ==, and the subscriptions and settings objects
 * with object.Equals. The session holds OpcSubscription objects, each holding OpcItem objects, and
 * GetMostRecentTimestamp walks all three levels to find the latest edit. A shared Disabled
 * instance, built from a private subclass, always reads as disabled whatever is stored in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.Opc
{
    /// <summary>
    /// Serializable connection settings for one server session, with its subscriptions and through
    /// them their items.
    /// </summary>
    [DataContract]
    public class OpcSession : DataValidatingModel, IOpcObject
    {
        /// <summary>
        /// Code inside this class that assigns one of these fields directly skips the notification
        /// that the matching setter raises.
        /// </summary>
        private int _oPCSessionID;
        private string _rowID;
        private bool _Enable;
        private DateTime _edited_ts;
        private string _url;
        private string _secondaryUrl;
        private uint _timeout;
        private bool _enableUpdateRate;
        private bool _enableSecondaryServer;
        private int _connectionTimeout;
        private int _retries;
        private string _username;
        private string _password;
        private string _server_id;
        private string _SecondaryServerID;
        private ConnectorDriverType _ConnectorDriverType;
        private OpcUaSecurityMode _SecurityMode;
        private OpcUaSecurityPolicy _SecurityPolicy;
        private OpcUaAuthenticationMode _AuthenticationMode;
        private ConnectorDriverSettings _settings;

        /// <summary>
        /// Because the class has [DataContract], only members marked [DataMember] are serialized.
        /// The serializer sets them through these setters, so deserializing a value that differs
        /// from the field's default also calls OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return _oPCSessionID; }
            set
            {
                // The early return stops a repeated assignment of the same value from raising a
                // notification. Each setter assigns before it notifies, so handlers read the new
                // value.
                if (_oPCSessionID == value) return;
                _oPCSessionID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public string OpcID
        {
            get { return _rowID; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" notifies. A
                // null replaced by null returns early, but null and an empty string count as
                // different.
                if (string.Equals(_rowID, value, StringComparison.Ordinal)) return;
                _rowID = value;
                OnPropertyChanged(nameof(OpcID));
            }
        }

        [DataMember]
        public virtual bool IsEnabled
        {
            // The property is virtual so that DisabledOpcSession below can replace this getter.
            get { return _Enable; }
            set
            {
                if (_Enable == value) return;
                _Enable = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _edited_ts; }
            set
            {
                // DateTime.Equals compares only ticks and ignores Kind, so replacing a local time
                // with a UTC time of the same ticks counts as no change and raises nothing.
                if (DateTime.Equals(_edited_ts, value)) return;
                _edited_ts = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        public string Url
        {
            get { return _url; }
            set
            {
                if (string.Equals(_url, value, StringComparison.Ordinal)) return;
                _url = value;
                OnPropertyChanged(nameof(Url));
            }
        }

        [DataMember]
        public string SecondaryUrl
        {
            get { return _secondaryUrl; }
            set
            {
                if (string.Equals(_secondaryUrl, value, StringComparison.Ordinal)) return;
                _secondaryUrl = value;
                OnPropertyChanged(nameof(SecondaryUrl));
            }
        }

        [DataMember]
        public uint Timeout
        {
            get { return _timeout; }
            set
            {
                // Timeout is a uint and cannot be negative, unlike ConnectionTimeout and Retries
                // below, which are ints; none of these setters checks a range.
                if (_timeout == value) return;
                _timeout = value;
                OnPropertyChanged(nameof(Timeout));
            }
        }

        [DataMember]
        public bool EnableUpdateRate
        {
            get { return _enableUpdateRate; }
            set
            {
                if (_enableUpdateRate == value) return;
                _enableUpdateRate = value;
                OnPropertyChanged(nameof(EnableUpdateRate));
            }
        }

        [DataMember]
        public bool EnableSecondaryServer
        {
            get { return _enableSecondaryServer; }
            set
            {
                // This flag, SecondaryUrl and SecondaryServerID are set independently, and no
                // setter here checks that they agree.
                if (_enableSecondaryServer == value) return;
                _enableSecondaryServer = value;
                OnPropertyChanged(nameof(EnableSecondaryServer));
            }
        }

        [DataMember]
        public int ConnectionTimeout
        {
            get { return _connectionTimeout; }
            set
            {
                if (_connectionTimeout == value) return;
                _connectionTimeout = value;
                OnPropertyChanged(nameof(ConnectionTimeout));
            }
        }

        [DataMember]
        public int Retries
        {
            get { return _retries; }
            set
            {
                if (_retries == value) return;
                _retries = value;
                OnPropertyChanged(nameof(Retries));
            }
        }

        [DataMember]
        public string Username
        {
            get { return _username; }
            set
            {
                if (string.Equals(_username, value, StringComparison.Ordinal)) return;
                _username = value;
                OnPropertyChanged(nameof(Username));
            }
        }

        /// <summary>
        /// The password is a DataMember, so it is included whenever the session is serialized.
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return _password; }
            set
            {
                if (string.Equals(_password, value, StringComparison.Ordinal)) return;
                _password = value;
                OnPropertyChanged(nameof(Password));
            }
        }

        /// <summary>
        /// The field is typed IEnumerable, so the setter accepts any sequence, including a lazy one
        /// that is enumerated again on each later read.
        /// </summary>
        private IEnumerable<OpcSubscription> _subscriptions;
        [DataMember]
        public IEnumerable<OpcSubscription> Subscriptions
        {
            // The getter never returns null: the first read of an unset or null-assigned value
            // stores an empty list.
            get { return _subscriptions ?? (_subscriptions = new List<OpcSubscription>()); }

            set
            {
                // Equals here compares references unless the collection type overrides it.
                // Assigning a new collection with the same contents still notifies. Because the
                // getter is used, assigning null where none was set still compares against the
                // empty list and notifies.
                if (Equals(Subscriptions, value)) return;
                // The caller's own sequence is stored, not a copy, so later changes the caller
                // makes to it show through Subscriptions without a notification.
                _subscriptions = value;
                OnPropertyChanged(nameof(Subscriptions));
            }
        }

        [DataMember]
        public string ServerID
        {
            get { return _server_id; }
            set
            {
                if (string.Equals(_server_id, value, StringComparison.Ordinal)) return;
                _server_id = value;
                OnPropertyChanged(nameof(ServerID));
            }
        }

        [DataMember]
        public string SecondaryServerID
        {
            get { return _SecondaryServerID; }
            set
            {
                if (string.Equals(_SecondaryServerID, value, StringComparison.Ordinal)) return;
                _SecondaryServerID = value;
                OnPropertyChanged(nameof(SecondaryServerID));
            }
        }

        [DataMember]
        public ConnectorDriverType ConnectorDriverType
        {
            get { return _ConnectorDriverType; }
            set
            {
                // Enums compare by their underlying number, so any assigned number is stored and
                // notifies, even one outside the enum's named members.
                if (_ConnectorDriverType == value) return;
                _ConnectorDriverType = value;
                OnPropertyChanged(nameof(ConnectorDriverType));
            }
        }

        [DataMember]
        public OpcUaSecurityMode SecurityMode
        {
            get { return _SecurityMode; }
            set
            {
                if (_SecurityMode == value) return;
                _SecurityMode = value;
                OnPropertyChanged(nameof(SecurityMode));
            }
        }

        [DataMember]
        public OpcUaSecurityPolicy SecurityPolicy
        {
            get { return _SecurityPolicy; }
            set
            {
                if (_SecurityPolicy == value) return;
                _SecurityPolicy = value;
                OnPropertyChanged(nameof(SecurityPolicy));
            }
        }

        [DataMember]
        public OpcUaAuthenticationMode AuthenticationMode
        {
            get { return _AuthenticationMode; }
            set
            {
                if (_AuthenticationMode == value) return;
                _AuthenticationMode = value;
                OnPropertyChanged(nameof(AuthenticationMode));
            }
        }

        [DataMember]
        public ConnectorDriverSettings Settings
        {
            get { return _settings; }
            set
            {
                // The static object.Equals returns true when both are null and false when only one
                // is. Otherwise it calls _settings.Equals(value), which compares references unless
                // ConnectorDriverSettings overrides it.
                if (Equals(_settings, value)) return;
                _settings = value;
                OnPropertyChanged(nameof(Settings));
            }
        }

        /// <summary>
        /// Latest edit time across the session, its subscriptions and all their items. For example,
        /// a session edited at 10:00, a subscription at 10:05 and an item at 10:20 gives 10:20. The
        /// session's own timestamp is always in the sequence, so Max never meets an empty sequence.
        /// </summary>
        public DateTime GetMostRecentTimestamp()
        {
            // Concat and Select are lazy, so nothing is enumerated until Max runs. Subscriptions
            // is read through its getter, so calling this method can turn a null _subscriptions
            // into an empty list. Max orders DateTime values by ticks alone and ignores their
            // Kind.
            var mRecent =  new DateTime[] { EditedTimestamp }
                .Concat(Subscriptions?.Select(sub => sub.EditedTimestamp) ?? Enumerable.Empty<DateTime>())
                .Concat(Subscriptions?.SelectMany(sub => sub?.Items ?? new OpcItem[0],
                    (sub, item) => item.EditedTimestamp) ?? Enumerable.Empty<DateTime>())
                .Max();

            // With no subscriptions the result is the session's own EditedTimestamp, which is
            // default(DateTime) if it was never set.
            return mRecent;
        }   

        /// <summary>
        /// A single shared instance is created once and reused by every caller.
        /// </summary>
        public static OpcSession Disabled { get; } = new DisabledOpcSession();

        /// <summary>
        /// The class is private, so its only instance is the one held by Disabled. All callers
        /// share that instance, so a property assigned through that reference is seen by every
        /// other caller.
        /// </summary>
        private class DisabledOpcSession : OpcSession
        {
            /// <summary>
            /// This override has only a getter, so assignments go to the base setter and change the
            /// stored field, but reads always return false.
            /// </summary>
            public override bool IsEnabled
            {
                // Only IsEnabled is overridden, so every other property of the disabled session
                // behaves and notifies as in the base class. Setting IsEnabled still notifies even
                // though reads stay false.
                get { return false; }
            }
        }
    }
}
