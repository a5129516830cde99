/*
 * Holds a connector driver's configuration as a change-notifying data contract and keeps its
 * Settings and Statistics objects matched to its driver Type. Assigning a different Type raises a
 * change notification. The override of that notification calls
 * ConnectorDriverResolver.HandleTypeChanged, which looks the type up in two static maps and
 * replaces Settings and Statistics with new instances of the mapped classes, or with null when the
 * type is unmapped. OriginalSettings keeps the first settings seen, so a later switch back to a
 * matching type restores them. The resolver also turns settings and statistics into JSON and back
 * with Newtonsoft, falling back to default-valued objects when the input is blank, null or
 * unreadable.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Every setter returns early when the value is unchanged, so OnPropertyChanged fires only on
    /// real changes. For Type this means HandleTypeChanged runs only when the driver type actually
    /// differs from the current one.
    /// </summary>
    [DataContract]
    public class ConnectorDriver : DataValidatingModel, IConnectorDriver
    {
        private int _ID;
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                {
                    return;
                }
                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        private int connectorID;
        [DataMember(Order = 2)]
        public int ConnectorID
        {
            get { return connectorID; }
            set
            {
                if (connectorID == value)
                {
                    return;
                }

                connectorID = value;
                OnPropertyChanged("ConnectorID");
            }
        }

        private ConnectorDriverType type;
        /// <summary>
        /// Type shares Order 2 with ConnectorID, and DataContractSerializer orders members with
        /// equal Order alphabetically, so ConnectorID comes first. Type is still set before the
        /// Order 3 members. The settings that HandleTypeChanged installs during data contract
        /// deserialization can therefore be replaced by the serialized Settings and
        /// OriginalSettings that follow.
        /// </summary>
        [DataMember(Order = 2)]
        public ConnectorDriverType Type
        {
            get { return type; }
            set
            {
                if (type == value)
                {
                    return;
                }

                type = value;
                OnPropertyChanged("Type");
            }
        }

        private ConnectorDriverSettings settings;
        [DataMember(Order = 3)]
        public ConnectorDriverSettings Settings
        {
            get { return settings; }
            set
            {
                // None of the settings classes shown here override Equals, so for them this is a
                // reference comparison. Assigning the same instance raises nothing, while a new
                // instance with identical contents still raises a notification.
                if (object.Equals(settings, value))
                {
                    return;
                }

                settings = value;
                OnPropertyChanged("Settings");
            }
        }

        private ConnectorDriverStatistics statistics;
        [DataMember(Order = 4)]
        public ConnectorDriverStatistics Statistics
        {
            get { return statistics; }
            set
            {
                if (object.Equals(statistics, value))
                {
                    return;
                }

                statistics = value;
                OnPropertyChanged("Statistics");
            }
        }

        private bool isEnabled;
        [DataMember(Order = 5)]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                {
                    return;
                }
                
                isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        private int editedBy;
        [DataMember(Order = 6)]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        private DateTime editedTimestamp;
        [DataMember(Order = 7)]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning the same tick
                // count with a different Kind stores nothing and raises no notification.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }
                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// HandleTypeChanged fills this from the current Settings the first time it runs while this
        /// is null. It later restores from it when Type switches back to a type mapped to the same
        /// settings class, and it never clears it.
        /// </summary>
        private ConnectorDriverSettings originalSettings;
        [DataMember(Order = 3)]
        public ConnectorDriverSettings OriginalSettings
        {
            get { return originalSettings; }
            set
            {
                if (object.Equals(originalSettings, value))
                {
                    return;
                }

                originalSettings = value;
                OnPropertyChanged("OriginalSettings");
            }
        }

        /// <summary>
        /// The base call comes first, so listeners see the Type notification before the Settings
        /// and Statistics notifications that HandleTypeChanged causes. Those nested assignments
        /// come back through this method but do not match the switch, so they do not recurse.
        /// </summary>
        public override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "Type":
                    ConnectorDriverResolver.HandleTypeChanged(this);
                    break;
            }
        }
    }

    public class ConnectorDriverResolver
    {
        /// <summary>
        /// Maps each driver type to its settings class, and several types share one class. For
        /// example, the three RealtimeOpcDa variants all use RealtimeOpcDaToDatabaseDriverSettings.
        /// A type absent from this map gets null Settings in HandleTypeChanged and
        /// DefaultDriverSettings from DriverSettingsFromString.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<ConnectorDriverType, Type> settings = new System.Collections.Generic.Dictionary<ConnectorDriverType, Type>
                    {
                        { ConnectorDriverType.RealtimeBRCsvToDatabase, typeof(RealtimeBRCsvToDatabaseDriverSettings) },
                        { ConnectorDriverType.RealtimeMimelixDnaToDatabase, typeof(RealtimeMimelixDnaToDatabaseDriverSettings) },
                        { ConnectorDriverType.RealtimeOpcUaToDatabase, typeof(RealtimeOpcUaToDatabaseDriverSettings) },
                        { ConnectorDriverType.RealtimeOpcDaToDatabase, typeof(RealtimeOpcDaToDatabaseDriverSettings) },
                        { ConnectorDriverType.RealtimeOpcDaToDatabaseRetroactive, typeof(RealtimeOpcDaToDatabaseDriverSettings) },
                        { ConnectorDriverType.RealtimeOpcDaToDatabaseSnapshots, typeof(RealtimeOpcDaToDatabaseDriverSettings) },
                        { ConnectorDriverType.HistorianDatabaseToFileSystem, typeof(HistorianDatabaseToFileSystemDriverSettings) },
                        { ConnectorDriverType.HistorianFileSystemToDatabase, typeof(HistorianFileSystemToDatabaseDriverSettings) },
                        { ConnectorDriverType.TransferLocalFileSync, typeof(TransferLocalFileSyncDriverSettings) },
                        { ConnectorDriverType.TransferCloudFileSync, typeof(TransferCloudFileSyncDriverSettings) },
                        { ConnectorDriverType.EnterpriseConfigToDatabase, typeof(EnterpriseDriverSettings) },
                        { ConnectorDriverType.EnterpriseCloudConfigToDatabase, typeof(DefaultDriverSettings) },
                        { ConnectorDriverType.RealtimeOpcUaWithBufferToDatabase, typeof(DefaultDriverSettings) },
                        { ConnectorDriverType.RealtimeOpcDaWithBufferToDatabase, typeof(DefaultDriverSettings) },
                        { ConnectorDriverType.AspentechHistorianToDatabase, typeof(AspentechDriverSettings) },
                        { ConnectorDriverType.BufferFilesToDatabase, typeof(BufferFilesToDatabaseDriverSettings) },
                        { (ConnectorDriverType)1000, typeof(DiagnosticDriverSettings) }
                    };

        /// <summary>
        /// Has no entry for several types that do have settings, such as BufferFilesToDatabase. For
        /// those, HandleTypeChanged sets Statistics to null, while DriverStatisticsFromString falls
        /// back to DefaultDriverStatistics.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<ConnectorDriverType, Type> statistics = new System.Collections.Generic.Dictionary<ConnectorDriverType, Type>
                    {
                        { ConnectorDriverType.RealtimeBRCsvToDatabase, typeof(RealtimeBRCsvToDatabaseDriverStatistics) },
                        { ConnectorDriverType.RealtimeMimelixDnaToDatabase, typeof(RealtimeMimelixDnaToDatabaseDriverStatistics) },
                        { ConnectorDriverType.RealtimeOpcUaToDatabase, typeof(RealtimeOpcUaToDatabaseDriverStatistics) },
                        { ConnectorDriverType.RealtimeOpcDaToDatabase, typeof(RealtimeOpcDaToDatabaseDriverStatistics) },
                        { ConnectorDriverType.RealtimeOpcDaToDatabaseRetroactive, typeof(RealtimeOpcDaToDatabaseDriverStatistics) },
                        { ConnectorDriverType.RealtimeOpcDaToDatabaseSnapshots, typeof(RealtimeOpcDaToDatabaseDriverStatistics) },
                        { ConnectorDriverType.HistorianDatabaseToFileSystem, typeof(HistorianDatabaseToFileSystemDriverStatistics) },
                        { ConnectorDriverType.HistorianFileSystemToDatabase, typeof(HistorianFileSystemToDatabaseDriverStatistics) },
                        { ConnectorDriverType.TransferLocalFileSync, typeof(TransferLocalFileSyncDriverStatistics) },
                        { ConnectorDriverType.TransferCloudFileSync, typeof(TransferCloudFileSyncDriverStatistics) },
                        { ConnectorDriverType.EnterpriseConfigToDatabase, typeof(EnterpriseDriverStatistics) },
                    };

        /// <summary>
        /// Because the property is expression-bodied, each access builds a new settings object.
        /// DefaultValueHandling.Include makes members that hold default values, such as false or
        /// TimeSpan.Zero, be written and read rather than skipped.
        /// </summary>
        private static Newtonsoft.Json.JsonSerializerSettings jsonSettings => new Newtonsoft.Json.JsonSerializerSettings
        {
            DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include
        };

        /// <summary>
        /// Throws on malformed JSON, and the public callers catch that. Blank input becomes "{}",
        /// which gives an instance carrying only its constructor defaults. A null result, as from
        /// the JSON text null, is replaced by deserializing "{}" again.
        /// </summary>
        private static ConnectorDriverSettings DriverSettingsFromString(Type type, string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject(string.IsNullOrWhiteSpace(json) ? "{}" : json, type, jsonSettings) as ConnectorDriverSettings
                ??
                Newtonsoft.Json.JsonConvert.DeserializeObject("{}", type, jsonSettings) as ConnectorDriverSettings;
        }

        /// <summary>
        /// Both an unmapped type and a deserialization failure return a DefaultDriverSettings
        /// rather than the mapped class. For example, RealtimeOpcUaToDatabase with malformed JSON
        /// yields a plain DefaultDriverSettings, not a RealtimeOpcUaToDatabaseDriverSettings.
        /// </summary>
        public static ConnectorDriverSettings DriverSettingsFromString(ConnectorDriverType connectorDriverType, string json)
        {
            if (settings.TryGetValue(connectorDriverType, out var type))
            {
                try
                {
                    return DriverSettingsFromString(type, json);
                }
                catch
                {
                    return new DefaultDriverSettings();
                }
            }

            return new DefaultDriverSettings();
        }

        /// <summary>
        /// Skips the type map and deserializes straight into T. On any exception it returns a new T
        /// that carries only its constructor defaults.
        /// </summary>
        public static T DriverSettingsFromString<T>(string json) where T : ConnectorDriverSettings, new()
        {
            try
            {
                return (T)DriverSettingsFromString(typeof(T), json);
            }
            catch
            {
                return new T();
            }
        }

        /// <summary>
        /// The inner call already catches deserialization errors, so this catch is reached only if
        /// that call's own fallback throws.
        /// </summary>
        public static T DriverStatisticsFromString<T>(string json) where T : ConnectorDriverStatistics, new()
        {
            try
            {
                return (T)DriverStatisticsFromString(typeof(T), json);
            }
            catch
            {
                return new T();
            }
        }

        /// <summary>
        /// Unmapped types fall back to DefaultDriverStatistics here, whereas HandleTypeChanged sets
        /// Statistics to null for the same types.
        /// </summary>
        public static ConnectorDriverStatistics DriverStatisticsFromString(ConnectorDriverType connectorDriverType, string json)
        {
            if (!statistics.TryGetValue(connectorDriverType, out var type))
            {
                type = typeof(DefaultDriverStatistics);
            }

            return DriverStatisticsFromString(type, json);
        }

        /// <summary>
        /// Blank and null input are handled the same way as in the settings parser. Errors,
        /// however, are caught here and answered with a parameterless-constructor instance of type.
        /// The as-cast yields null when type does not derive from ConnectorDriverStatistics.
        /// </summary>
        public static ConnectorDriverStatistics DriverStatisticsFromString(Type type, string json)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject(string.IsNullOrWhiteSpace(json) ? "{}" : json, type, jsonSettings) as ConnectorDriverStatistics
                    ??
                    Newtonsoft.Json.JsonConvert.DeserializeObject("{}", type, jsonSettings) as ConnectorDriverStatistics;
            }
            catch
            {
                return Activator.CreateInstance(type) as ConnectorDriverStatistics;
            }
        }

        /// <summary>
        /// Also writes members that hold default values, so a settings object round-trips through
        /// DriverSettingsFromString. A null argument serializes to the text null, which that parser
        /// turns back into a default instance.
        /// </summary>
        public static string ToString(ConnectorDriverSettings connectorDriverSettings)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(connectorDriverSettings, jsonSettings);
        }

        /// <summary>
        /// No settings are passed here, but Newtonsoft's default DefaultValueHandling is also
        /// Include, so default-valued statistics members are still written.
        /// </summary>
        public static string ToString(ConnectorDriverStatistics connectorDriverStatistics)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(connectorDriverStatistics);
        }

        /// <summary>
        /// Example: Settings holds a RealtimeOpcDaToDatabaseDriverSettings and Type changes to
        /// HistorianDatabaseToFileSystem. OriginalSettings captures the OPC DA object, and Settings
        /// becomes a new HistorianDatabaseToFileSystemDriverSettings. When Type changes back to
        /// RealtimeOpcDaToDatabase, Settings no longer matches but OriginalSettings does, so the
        /// OPC DA object is restored.
        /// </summary>
        public static void HandleTypeChanged(IConnectorDriver connectorDriver)
        {
            if (settings.TryGetValue(connectorDriver.Type, out Type settingsType))
            {
                // The new instance is created before the checks so that its runtime type can be
                // compared with the current and original settings. The instance itself is kept
                // only when neither of them matches.
                var defaultSettings = Activator.CreateInstance(settingsType) as ConnectorDriverSettings;

                // Captures the settings in place before the first switch replaces them, and is
                // left alone once non-null. If Settings is still null at that point, this stays
                // null and is captured on a later call.
                if (connectorDriver.OriginalSettings == null)
                {
                    connectorDriver.OriginalSettings = connectorDriver.Settings;
                }

                // Compares exact runtime types, so a RealtimeOpcDaToDatabaseDriverSettings does
                // not match DefaultDriverSettings even though it derives from it.
                if (connectorDriver.Settings == null || defaultSettings.GetType() != connectorDriver.Settings.GetType())
                {
                    if (connectorDriver.OriginalSettings == null || defaultSettings.GetType() != connectorDriver.OriginalSettings.GetType())
                    {
                        connectorDriver.Settings = defaultSettings;
                    }
                    else
                    {
                        connectorDriver.Settings = connectorDriver.OriginalSettings;
                    }
                }
            }
            else
            {
                // An unmapped type clears Settings but leaves OriginalSettings as it was.
                connectorDriver.Settings = null;
            }

            // Statistics are replaced on every call, with a fresh instance or with null, so any
            // values held before the Type change are discarded.
            if (statistics.TryGetValue(connectorDriver.Type, out Type statisticsType))
            {
                connectorDriver.Statistics = Activator.CreateInstance(statisticsType) as ConnectorDriverStatistics;
            }
            else
            {
                connectorDriver.Statistics = null;
            }
        }
    }

    /// <summary>
    /// Derived settings classes raise PropertyChanged through the helpers below, and every overload
    /// ends in OnPropertyChanged(PropertyChangedEventArgs).
    /// </summary>
    public abstract class ConnectorDriverSettings : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected ConnectorDriverSettings()
        {
        }

        /// <summary>
        /// CallerMemberName supplies the calling property's name when the argument is omitted, so a
        /// setter can call OnPropertyChanged() without arguments.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// This and RaisePropertyChanged are plain aliases that forward to
        /// OnPropertyChanged(string).
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null) => OnPropertyChanged(propertyName);

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) => OnPropertyChanged(propertyName);

        /// <summary>
        /// Returns false and raises nothing when EqualityComparer&lt;T&gt;.Default finds the values
        /// equal. Otherwise it stores the value, notifies and returns true, so callers can run
        /// follow-up work only on a real change.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Names of the settings properties, raised in their change notifications.
        /// </summary>
        protected static class JsonProperties
        {
            /// <summary>
            /// nameof here resolves to the constant itself, so each value is just its own name, for
            /// example "Buffer". Renaming a property without renaming its constant makes
            /// notifications carry the old name.
            /// </summary>
            public const string Buffer = nameof(Buffer);
            public const string BufferReadFolderInterval = nameof(BufferReadFolderInterval);
            public const string BufferThrottleRate = nameof(BufferThrottleRate);
            public const string Start = nameof(Start);
            public const string Interval = nameof(Interval);
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The event is read into a local once, so the null check and the invoke use the same
            // delegate list.
            var evnt = PropertyChanged;

            evnt?.Invoke(this, eventArgs);
        }
    }

    /// <summary>
    /// Newtonsoft runs the constructor, so the field initializers below supply values for members
    /// missing from the JSON. Deserializing "{}" gives Buffer false, BufferReadFolderInterval 30
    /// minutes and BufferThrottleRate 5 seconds.
    /// </summary>
    [DataContract]
    public class DefaultDriverSettings : ConnectorDriverSettings
    {
        private bool _bufferEnabled;

        [DataMember(Order = 1)]
        [Display(Name= "Buffer",GroupName = "Buffer", Order = 1, Description = "Enables the Buffer feature (Only to OPC DA and UA)")]
        public bool Buffer
        {
            get => _bufferEnabled;
            set
            {
                if (_bufferEnabled == value)
                {
                    return;
                }

                _bufferEnabled = value;
                OnPropertyChanged(JsonProperties.Buffer);
            }
        }
    
        [DataMember(Order = 2)]
        [Display(Name= "ReadFolderInterval",GroupName = "Buffer", Order = 2, Description = "Interval responsible for regulating the rate at which the folder is inspected")]        
        public TimeSpan BufferReadFolderInterval { 
            get => _bufferReadFolderInterval;
            set
            {
                if (TimeSpan.Equals(_bufferReadFolderInterval, value))
                {
                    return;
                }

                _bufferReadFolderInterval = value;
                OnPropertyChanged(JsonProperties.BufferReadFolderInterval);
            }
        }
        private TimeSpan _bufferReadFolderInterval = TimeSpan.FromMinutes(30);

        [DataMember(Order = 3)]
        [Display(Name= "ThrottleRate",GroupName = "Buffer", Order = 3, Description = "Interval responsible for regulating the rate at which buffer files are processed")]
        public TimeSpan BufferThrottleRate { 
            get => _bufferThrottleRate;
            set
            {
                if(TimeSpan.Equals(_bufferThrottleRate, value))
                {
                    return;
                }
                _bufferThrottleRate = value;
                OnPropertyChanged(JsonProperties.BufferThrottleRate);
            }
        }

        private TimeSpan _bufferThrottleRate = TimeSpan.FromSeconds(5);
    }

    /// <summary>
    /// Mirrors the settings base class, with the same notification helpers but without the
    /// property-name constants.
    /// </summary>
    public abstract class ConnectorDriverStatistics : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected ConnectorDriverStatistics()
        {
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null) => OnPropertyChanged(propertyName);

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) => OnPropertyChanged(propertyName);

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var evnt = PropertyChanged;

            evnt?.Invoke(this, eventArgs);
        }
    }

    /// <summary>
    /// Acts as the fallback statistics class for driver types missing from the statistics map and
    /// has no members of its own.
    /// </summary>
    [DataContract]
    public class DefaultDriverStatistics : ConnectorDriverStatistics
    {
    }

    /// <summary>
    /// Adds no members, but it is a distinct runtime type for HandleTypeChanged, so an instance of
    /// it never matches a plain DefaultDriverSettings there.
    /// </summary>
    [DataContract]
    public class RealtimeOpcDaToDatabaseDriverSettings : DefaultDriverSettings
    {
    }

    [DataContract]
    public class RealtimeOpcUaToDatabaseDriverSettings : DefaultDriverSettings
    {
    }

    /// <summary>
    /// Derives directly from the abstract base, not from DefaultDriverSettings, so it has no buffer
    /// members.
    /// </summary>
    [DataContract]
    public class RealtimeMimelixDnaToDatabaseDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        public DateTime Start { 
            get => _Start;
            set
            {
                if (DateTime.Equals(_Start, value))
                {
                    return;
                }
                _Start = value;
                OnPropertyChanged(JsonProperties.Start);
            }
        }

        /// <summary>
        /// DateTime.Today is read at construction, so a new or "{}"-parsed instance starts at local
        /// midnight of the current day, with an Interval of one day.
        /// </summary>
        private DateTime _Start = DateTime.Today;

        [DataMember(Order = 2)]
        public TimeSpan Interval { 
            get => _Interval  ;
            set
            {
                if (TimeSpan.Equals(_Interval, value))
                {
                    return;
                }

                _Interval = value;
                OnPropertyChanged(JsonProperties.Interval);
            }
        }
        
        private TimeSpan _Interval = TimeSpan.FromDays(1);
    }
}
