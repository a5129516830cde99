/*
 * Holds the configuration of one connector or server entry: its identity, data collector, primary
 * and secondary machines and IDs, connection timing, credentials, OPC UA security choices, driver
 * settings and statistics, and who last edited it. Every property is backed by a private field,
 * and every setter follows one pattern: it compares the new value with the stored one, returns
 * early when they match, and otherwise stores the value and calls the overridden OnPropertyChanged
 * with the property's name. The validation and length attributes only declare limits. The setters
 * accept any value, so checks happen only when something evaluates those attributes. Changing Type
 * also passes the whole instance to ConnectorDriverResolver.HandleTypeChanged, after the base
 * change notification and after the new value is stored.
 */
using System;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Because of DataContract, DataContractSerializer writes only members marked DataMember, in
    /// their Order. Members marked IsRequired must be present in incoming data or deserialization
    /// fails. The backing fields carry no DataMember and are never serialized directly.
    /// </summary>
    [DataContract]
    public class DataServer : DataValidatingModel, IConnectorDriver, IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            // The getter returns the backing field with no side effects. A new instance therefore
            // reports 0 until ID is assigned.
            get => _id;
            set
            {
                // The early return means assigning the current value raises no notification. For
                // example, setting ID to 5 when it is already 5 does nothing, while setting it to
                // 6 stores 6 and notifies once with "ID".
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        /// <summary>
        /// DebuggerBrowsable Never hides the backing field in debugger windows, so only the
        /// property appears there. The same applies to every field marked this way below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// OpcServer
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50), Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.OpcServer), ResourceType = typeof(Strings))]
        public string Name 
        {
            get => _name;
            set
            {
                // The comparison is ordinal, so case matters: changing "srv" to "SRV" counts as a
                // change and notifies. Two nulls compare equal, but null and an empty string do
                // not, so replacing one with the other notifies.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The field is stored before the notification, so listeners reading Name inside
                // the handler already see the new value.
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// DataCollectorID
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [Range(minimum: 1, maximum: double.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DataCollector), ResourceType = typeof(Strings))]
        public int DataCollectorID
        {
            // The Range attribute sets the minimum at 1, so the default 0 fails validation with
            // the XFieldIsRequired message. A collector ID of 0 is thus treated as "not chosen"
            // rather than as a valid ID.
            get => _dataCollectorId;
            set
            {
                if (_dataCollectorId == value)
                {
                    return;
                }

                _dataCollectorId = value;
                OnPropertyChanged(nameof(DataCollectorID));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dataCollectorId;

        /// <summary>
        /// DataCollector
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.DataCollector), ResourceType = typeof(Strings))]
        public string DataCollector
        {
            // DataCollector is a text value kept beside DataCollectorID and shares its display
            // name. Nothing here keeps the two in step; each is set independently and neither is
            // required.
            get => _dataCollector;
            set
            {
                if (string.Equals(_dataCollector, value, StringComparison.Ordinal))
                {
                    return;
                }

                _dataCollector = value;
                OnPropertyChanged(nameof(DataCollector));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _dataCollector;

        /// <summary>
        /// ServerMachine
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        [MaxLength(50), Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.ServerMachine), ResourceType = typeof(Strings))]
        public string ServerMachine
        {
            // Required with AllowEmptyStrings false fails validation for null, empty and
            // whitespace-only text. MaxLength limits accepted values to 50 characters.
            get => _serverMachine;
            set
            {
                if (string.Equals(_serverMachine, value, StringComparison.Ordinal))
                {
                    return;
                }

                _serverMachine = value;
                OnPropertyChanged(nameof(ServerMachine));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serverMachine;

        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        [MaxLength(50), Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            // Description has the same rules as ServerMachine: it is required, non-blank and at
            // most 50 characters. A new instance, whose field is null, fails validation until it
            // is set.
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// Enabled
        /// </summary>
        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.Enabled), ResourceType = typeof(Strings))]
        public bool Enabled
        {
            get => _enabled;
            set
            {
                // A bool compares by value, so toggling Enabled true and back to false raises two
                // notifications, and assigning the same value raises none.
                if (_enabled == value)
                {
                    return;
                }

                _enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _enabled;

        /// <summary>
        /// Connector Number 
        /// </summary>
        [DataMember(Order = 8)]
        [Range(minimum: 1, maximum: 99)]
        [Display(Name = nameof(Strings.OpcServerNumber), ResourceType = typeof(Strings))]
        public int OpcServerNumber
        {
            // The allowed range is 1 to 99 inclusive. The default 0 is out of range, so a new
            // instance fails validation until a number is assigned.
            get => _opcServerNumber;
            set
            {
                if (_opcServerNumber == value)
                {
                    return;
                }

                _opcServerNumber = value;
                OnPropertyChanged(nameof(OpcServerNumber));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _opcServerNumber;

        /// <summary>
        /// ConnectorId
        /// </summary>
        [DataMember(Order = 9, IsRequired = true)]
        [MaxLength(100)]
        [Display(Name = nameof(Strings.ServerId), ResourceType = typeof(Strings))]
        public string ServerId
        {
            // IsRequired on DataMember only makes the serialized element mandatory. Without a
            // Required validation attribute, a null or empty ServerId still passes validation,
            // subject only to the 100-character limit.
            get => _serverId;
            set
            {
                if (string.Equals(_serverId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _serverId = value;
                OnPropertyChanged(nameof(ServerId));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serverId;

        /// <summary>
        /// Connector Driver Name
        /// </summary>
        [DataMember(Order = 10)]
        [MaxLength(70)]
        [Display(Name = nameof(Strings.ServerName), ResourceType = typeof(Strings))]
        public string ServerName
        {
            // ServerName allows up to 70 characters and is neither serialized as required nor
            // validated as required.
            get => _serverName;
            set
            {
                if (string.Equals(_serverName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _serverName = value;
                OnPropertyChanged(nameof(ServerName));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serverName;

        /// <summary>
        /// Connector status
        /// </summary>
        [DataMember(Order = 11)]
        [Display(Name = nameof(Strings.ServerStatus), ResourceType = typeof(Strings))]
        public string ServerStatus
        {
            // ServerStatus has no length or required rule, so any text, including null, is
            // accepted and serialized.
            get => _serverStatus;
            set
            {
                if (string.Equals(_serverStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _serverStatus = value;
                OnPropertyChanged(nameof(ServerStatus));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serverStatus;

        /// <summary>
        /// Connector Driver type
        /// </summary>
        [DataMember(Order = 12)]
        [Display(Name = nameof(Strings.Type), ResourceType = typeof(Strings))]
        public ConnectorDriverType Type
        {
            get => _type;
            set
            {
                // An unchanged Type returns here, before OnPropertyChanged. The resolver hook in
                // the override therefore runs only on a real change made through this setter.
                if (_type == value)
                {
                    return;
                }

                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConnectorDriverType _type;

        /// <summary>
        /// Reconnect period
        /// </summary>
        [DataMember(Order = 13)]
        [Display(Name = nameof(Strings.ReconnectPeriod), ResourceType = typeof(Strings))]
        public int ReconnectPeriod
        {
            // No Range attribute applies, so zero and negative periods are accepted both by the
            // setter and by attribute validation.
            get => _reconnectPeriod;
            set
            {
                if (_reconnectPeriod == value)
                {
                    return;
                }

                _reconnectPeriod = value;
                OnPropertyChanged(nameof(ReconnectPeriod));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _reconnectPeriod;

        /// <summary>
        /// Statistics
        /// </summary>
        [DataMember(Order = 14)]
        [Display(Name = nameof(Strings.Statistics), ResourceType = typeof(Strings))]
        public ConnectorDriverStatistics Statistics
        {
            get => _statistics;
            set
            {
                // Static object.Equals treats two nulls as equal, treats null and non-null as
                // different, and otherwise calls the stored object's Equals. Changing members
                // inside the held Statistics object never reaches this setter, so it raises no
                // notification for this property.
                if (Equals(_statistics, value))
                {
                    return;
                }

                _statistics = value;
                OnPropertyChanged(nameof(Statistics));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConnectorDriverStatistics _statistics;

        /// <summary>
        /// Settings
        /// </summary>
        [DataMember(Order = 15)]
        [Display(Name = nameof(Strings.Settings), ResourceType = typeof(Strings))]
        public ConnectorDriverSettings Settings
        {
            get => _settings;
            set
            {
                // The same equality rule as Statistics applies. Assigning a different Settings
                // object notifies unless that type's Equals reports the two as equal.
                if (Equals(_settings, value))
                {
                    return;
                }

                _settings = value;
                OnPropertyChanged(nameof(Settings));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConnectorDriverSettings _settings;

        /// <summary>
        /// Edited by
        /// </summary>
        [DataMember(Order = 16)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            // EditedBy holds a numeric editor reference and EditedByName its text form. They are
            // separate members and are updated independently.
            get => _editedBy;
            set
            {
                if (_editedBy == value)
                {
                    return;
                }

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;

        /// <summary>
        /// Edited by
        /// </summary>
        [DataMember(Order = 17)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            // EditedByName reuses the EditedBy display name, so both show under the same label
            // wherever display names are used.
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;

        /// <summary>
        /// Edited timestamp
        /// </summary>
        [DataMember(Order = 18)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same ticks
                // with a different Kind, for example Utc instead of Local, counts as equal, leaves
                // the stored Kind unchanged and raises no notification.
                if (_editedTimestamp.Equals(value))
                {
                    return;
                }

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        /// <summary>
        /// Secondary Connector PC Alias
        /// </summary>
        [DataMember(Order = 19)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.SecondaryServerMachine), ResourceType = typeof(Strings))]
        public string SecondaryServerMachine
        {
            // The secondary machine alias is limited to 50 characters, like ServerMachine, but it
            // is not required, so it may be null or empty.
            get => _secondaryServerMachine;
            set
            {
                if (string.Equals(_secondaryServerMachine, value, StringComparison.Ordinal))
                {
                    return;
                }

                _secondaryServerMachine = value;
                OnPropertyChanged(nameof(SecondaryServerMachine));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _secondaryServerMachine;

        /// <summary>
        /// Secondary Connector Id
        /// </summary>
        [DataMember(Order = 20)]
        [MaxLength(100)]
        [Display(Name = nameof(Strings.SecondaryServerId), ResourceType = typeof(Strings))]
        public string SecondaryServerId
        {
            // The secondary ID allows up to 100 characters, matching ServerId, and has no required
            // rule.
            get => _secondaryServerId;
            set
            {
                if (string.Equals(_secondaryServerId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _secondaryServerId = value;
                OnPropertyChanged(nameof(SecondaryServerId));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _secondaryServerId;

        /// <summary>
        /// Enable secondary Connector
        /// </summary>
        [DataMember(Order = 21)]
        [Display(Name = nameof(Strings.EnableSecondaryServer), ResourceType = typeof(Strings))]
        public bool EnableSecondaryServer
        {
            // EnableSecondaryServer is stored independently of the secondary machine and ID.
            // Nothing here checks that those are filled in when it is true.
            get => _enableSecondaryServer;
            set
            {
                if (_enableSecondaryServer == value)
                {
                    return;
                }

                _enableSecondaryServer = value;
                OnPropertyChanged(nameof(EnableSecondaryServer));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _enableSecondaryServer;

        /// <summary>
        /// TimeOut- The time limit before timing out a connection attempt.
        /// </summary>
        [DataMember(Order = 22, IsRequired = true)]
        [Range(minimum: 0, maximum: double.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ConnectorConnectionTimeout), ResourceType = typeof(Strings))]
        public int ConnectionTimeout
        {
            // The range 0 to double.MaxValue accepts any non-negative int. A negative value such
            // as -1 fails and reports the XFieldIsRequired message rather than a range message.
            get => _connectionTimeout;
            set
            {
                if (_connectionTimeout == value)
                {
                    return;
                }

                _connectionTimeout = value;
                OnPropertyChanged(nameof(ConnectionTimeout));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _connectionTimeout;

        /// <summary>
        /// The number of attempts at reconnecting to the connector after a failed attempt.
        /// </summary>
        [DataMember(Order = 23, IsRequired = true)]
        [Range(minimum: 0, maximum: double.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
            ErrorMessageResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ConnectorRetryQuantity), ResourceType = typeof(Strings))]
        public int Retries
        {
            // Retries has the same lower bound as ConnectionTimeout, so 0 is valid and -1 fails
            // with the XFieldIsRequired message.
            get => _retries;
            set
            {
                if (_retries == value)
                {
                    return;
                }

                _retries = value;
                OnPropertyChanged(nameof(Retries));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _retries;

        [DataMember(Order = 24)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.User), ResourceType = typeof(Strings))]
        public string Username 
        {
            // Username is optional: null passes validation, because MaxLength treats null as
            // valid, and values over 50 characters fail.
            get => _username;
            set
            {
                if (string.Equals(_username, value, StringComparison.Ordinal))
                {
                    return;
                }

                _username = value;
                OnPropertyChanged(nameof(Username));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _username;


        [DataMember(Order = 25)]
        [MaxLength(255)]
        [Display(Name = nameof(Strings.Password), ResourceType = typeof(Strings))]
        public string Password
        {
            // Password accepts up to 255 characters and follows the same compare, store and notify
            // pattern as the other text properties, with "Password" as the notified name.
            get => _password;
            set
            {
                if (string.Equals(_password, value, StringComparison.Ordinal))
                {
                    return;
                }

                _password = value;
                OnPropertyChanged(nameof(Password));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _password;

        [DataMember(Order = 26)]
        [Display(Name = nameof(Strings.Type), ResourceType = typeof(Strings))]
        public OpcUaSecurityMode SecurityMode
        {
            // Enum values compare by their underlying number, so only a different member, or a
            // different cast value, triggers the notification.
            get => _securityMode;
            set
            {
                if (_securityMode == value)
                {
                    return;
                }

                _securityMode = value;
                OnPropertyChanged(nameof(SecurityMode));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OpcUaSecurityMode _securityMode;

        [DataMember(Order = 26)]
        [Display(Name = nameof(Strings.Type), ResourceType = typeof(Strings))]
        public OpcUaSecurityPolicy SecurityPolicy
        {
            // SecurityPolicy is set independently of SecurityMode. Nothing in this class relates
            // the two values to each other.
            get => _securityPolicy;
            set
            {
                if (_securityPolicy == value)
                {
                    return;
                }

                _securityPolicy = value;
                OnPropertyChanged(nameof(SecurityPolicy));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OpcUaSecurityPolicy _securityPolicy;

        [DataMember(Order = 27)]
        [Display(Name = nameof(Strings.Type), ResourceType = typeof(Strings))]
        public OpcUaAuthenticationMode AuthenticationMode
        {
            // AuthenticationMode is likewise independent of Username and Password. Setting it does
            // not check or clear either credential.
            get => _authenticationMode;
            set
            {
                if (_authenticationMode == value)
                {
                    return;
                }

                _authenticationMode = value;
                OnPropertyChanged(nameof(AuthenticationMode));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OpcUaAuthenticationMode _authenticationMode;

        /// <summary>
        /// Original settings from a Connector that are overridden by the custom settings.
        /// </summary>
        [DataMember(Order = 28)]
        [Display(Name = nameof(Strings.Settings), ResourceType = typeof(Strings))]
        public ConnectorDriverSettings OriginalSettings
        {
            // OriginalSettings uses the same object.Equals comparison as Settings. Assigning the
            // same instance to both properties keeps one shared object, so changes made through
            // either property are visible through the other.
            get => _originalSettings;
            set
            {
                if (Equals(_originalSettings, value))
                {
                    return;
                }

                _originalSettings = value;
                OnPropertyChanged(nameof(OriginalSettings));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConnectorDriverSettings _originalSettings;

        /// <summary>
        /// Database where the historical data is going to be saved. 
        /// </summary>
        [DataMember(Order = 29)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.Database), ResourceType = typeof(Strings))]
        public string DatabaseName
        {
            // DatabaseName is optional text of up to 50 characters and is validated only by its
            // length limit.
            get => _databaseName;
            set
            {
                if (string.Equals(_databaseName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _databaseName = value;
                OnPropertyChanged(nameof(DatabaseName));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _databaseName;

        /// <summary>
        /// Server address url (it may be null)
        /// </summary>
        [DataMember(Order = 30)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.ServerAddress), ResourceType = typeof(Strings))]
        public string ServerAddress
        {
            // MaxLength passes null, so only values longer than 50 characters fail validation.
            get => _serverAddress;
            set
            {
                if (string.Equals(_serverAddress, value, StringComparison.Ordinal))
                {
                    return;
                }

                _serverAddress = value;
                OnPropertyChanged(nameof(ServerAddress));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serverAddress;

        /// <summary>
        /// Every setter above routes through this override, and callers may also invoke it
        /// directly. A null name passes to the base unchanged and never triggers the resolver.
        /// </summary>
        public override void OnPropertyChanged(string propertyName = null) {
            // The base notification runs first, so ordinary listeners hear about a Type change
            // before the resolver reacts to it.
            base.OnPropertyChanged(propertyName);

            // The literal "Type" matches what the Type setter passes through nameof(Type). The
            // resolver fires for that property only, and also whenever any caller passes "Type"
            // directly, even without a change of value.
            if (propertyName == "Type") {
                // The resolver receives the whole instance with the new Type already stored, so it
                // can read or set other properties. Any properties it changes notify through this
                // same override.
                ConnectorDriverResolver.HandleTypeChanged(this);
            }
        }
    }
}
