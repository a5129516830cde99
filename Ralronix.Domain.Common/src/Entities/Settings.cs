/*
 * Defines the settings and statistics classes that ConnectorDriverResolver maps to driver types
 * and converts to and from JSON. DataMember attributes set the serialized order of members.
 * Display attributes give each field a label, group, order and description. Property initializers
 * and constructors supply the values seen whenever JSON leaves a field out or parsing falls back
 * to an empty object. The file-system classes form a chain: FileSystemDriverSettings holds the
 * folder, FileSystemReadSettings adds polling and batching, and FileSystemDriverSettings<T> adds a
 * column layout that is checked against the headers of T.
 */
using GalraTec;
using Quaveno.Shared.Serializers;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// The abstract root of every settings class. The resolver casts parsed objects to it with as,
    /// so a mapped class outside this hierarchy parses to null.
    /// </summary>
    public abstract class ConnectorDriverSettings : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }

    [DataContract]
    public class DefaultDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Off by default. The two intervals that follow belong to the same Buffer group and
        /// default to 30 minutes and 5 seconds.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = "Buffer", GroupName = "Buffer", Order = 1, Description = "Enables the Buffer feature (Only to OPC DA and UA)")]
        public bool Buffer { get; set; }

        [DataMember(Order = 2)]
        [Display(Name = "ReadFolderInterval", GroupName = "Buffer", Order = 2, Description = "Interval responsible for regulating the rate at which the folder is inspected")]
        public TimeSpan BufferReadFolderInterval { get; set; } = TimeSpan.FromMinutes(30d);

        [DataMember(Order = 3)]
        [Display(Name = "ThrottleRate", GroupName = "Buffer", Order = 3, Description = "Interval responsible for regulating the rate at which buffer files are processed")]
        public TimeSpan BufferThrottleRate { get; set; } = TimeSpan.FromSeconds(5d);

        /// <summary>
        /// Serialized fourth, but shown in its own Advanced Options group, where its display order
        /// is 3.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = "EnableQualityValidation", GroupName = "Advanced Options", Order = 3, Description = "Enable Ralronix.Connector to apply custom rules that may change the datapoint quality.")]
        public bool EnableQualityRules { get; set; } = false;
    }

    /// <summary>
    /// Mirrors ConnectorDriverSettings for runtime counters. The resolver creates subclasses
    /// through Activator, so each one needs a public parameterless constructor.
    /// </summary>
    public abstract class ConnectorDriverStatistics : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }

    [DataContract]
    public class DefaultDriverStatistics : ConnectorDriverStatistics { }

    /// <summary>
    /// The OPC DA and UA settings add nothing to DefaultDriverSettings. A separate class per driver
    /// still matters, because HandleTypeChanged compares classes when it decides whether to keep
    /// Settings.
    /// </summary>
    [DataContract]
    public class RealtimeOpcDaToDatabaseDriverSettings : DefaultDriverSettings { }

    [DataContract]
    public class RealtimeOpcUaToDatabaseDriverSettings : DefaultDriverSettings { }

    [DataContract]
    public class FileSystemDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Empty in this class; derived constructors replace it with "DATASOURCE" or "OUTPUTS".
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = nameof(Folder), GroupName = nameof(ConnectorDriverType.FileSystem), Order = 0, Description = nameof(Strings.FileSystemFolderDescription), ResourceType = typeof(Strings))]
        public string Folder { get; set; } = string.Empty;
    }

    [DataContract]
    public class FileSystemReadSettings : FileSystemDriverSettings
    {
        /// <summary>
        /// Not serialized and hidden from display, so its value always comes from a constructor. It
        /// is Local in FileSystemDriverSettings&lt;T&gt;, Utc in
        /// HistorianFileSystemToDatabaseDriverSettings, and DateTimeKind.Unspecified in a bare
        /// FileSystemReadSettings.
        /// </summary>
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public DateTimeKind TimestampKind { get; protected set; }

        [DataMember(Order = 1)]
        [Display(Name = "Read Folder Interval", GroupName = "Reading Flow", Order = 2, Description = "Interval responsible for regulating the rate at which the folder is inspected")]
        public TimeSpan ReadFolderInterval { get; set; } = TimeSpan.FromSeconds(5d);

        [DataMember(Order = 2)]
        [Display(Name = "Throttle Rate", GroupName = "Reading Flow", Order = 2, Description = "Interval responsible for regulating the rate at which files and packages are processed")]
        public TimeSpan ThrottleRate { get; set; } = TimeSpan.FromSeconds(1d);

        /// <summary>
        /// HistorianFileSystemToDatabaseDriverSettings raises this to 10000.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "Package Size", GroupName = "Reading Flow", Order = 2, Description = "Maximum number of items processed per package")]
        public int PackageSize { get; set; } = 1000;
    }

    [DataContract]
    public class FileSystemDriverSettings<T> : FileSystemReadSettings where T : new()
    {
        [DataMember(Order = 1)]
        [Display(Name = nameof(ColumnOffset), GroupName = nameof(ConnectorDriverType.FileSystem), Order = 1, Description = nameof(Strings.FileSystemColumnOffsetDescription), ResourceType = typeof(Strings))]
        public int ColumnOffset { get; set; } = 0;

        [DataMember(Order = 2)]
        [Display(Name = nameof(RowOffset), GroupName = nameof(ConnectorDriverType.FileSystem), Order = 2, Description = nameof(Strings.FileSystemRowOffsetDescription), ResourceType = typeof(Strings))]
        public int RowOffset { get; set; } = 0;

        [DataMember(Order = 3)]
        [Display(Name = nameof(ColumnDefinition), GroupName = nameof(ConnectorDriverType.FileSystem), Order = 3, Description = nameof(Strings.FileSystemColumnDefinitionDescription), ResourceType = typeof(Strings))]
        public ColumnDefinitionType ColumnDefinition { get; set; } = ColumnDefinitionType.Auto;

        [DataMember(Order = 4)]
        [Display(Name = "TitleRow", GroupName = nameof(ConnectorDriverType.FileSystem), Order = 4, Description = nameof(Strings.FileSystemTitleRowDescription), ResourceType = typeof(Strings))]
        public bool HasTitleRow { get; set; } = true;

        /// <summary>
        /// Backing field. It is never null after construction, because the constructor fills it and
        /// the setter ignores null.
        /// </summary>
        private SerializationDefinition[] _columnMapDefinition;

        [DataMember(Order = 5)]
        [Display(Name = nameof(ColumnMapDefinition), GroupName = nameof(ConnectorDriverType.FileSystem), Order = 5, Description = nameof(Strings.FileSystemColumnMapDefinitionDescription), ResourceType = typeof(Strings))]
        public SerializationDefinition[] ColumnMapDefinition
        {
            get => _columnMapDefinition;
            // A null assignment, such as a JSON null, is ignored, and the existing map stays.
            // Other entries are kept only when their Name matches a header of T, in the order
            // given. Example: if T's headers are A and B, the input [B, C] stores [B].
            set
            {
                if (value == null) return;
                var serializedProperties = Quaveno.Shared.Serializers.Utils.FileSystem.LoadHeadersFromType(typeof(T)).Select(p => p.Name);
                _columnMapDefinition = value.Where(sd => serializedProperties.Contains(sd.Name)).ToArray();
            }
        }

        public FileSystemDriverSettings()
        {
            Folder = "DATASOURCE";
            TimestampKind = DateTimeKind.Local;
            // The field is always null at this point, so every new instance starts with a map of
            // all headers of T, each converted to a SerializationDefinition.
            if (ColumnMapDefinition == null)
            {
                ColumnMapDefinition = Quaveno.Shared.Serializers.Utils.FileSystem.LoadHeadersFromType(typeof(T)).Select(s => s.SerializedPropertyItemToSerializationDefinition()).ToArray();
            }
        }

        /// <summary>
        /// Copies the file-layout fields into the serializer's own settings object. The
        /// ColumnDefinition cast converts by underlying number, so the two ColumnDefinitionType
        /// enums must keep matching values. The column map is converted back item by item and is
        /// never null here.
        /// </summary>
        public SerializerSettings ToSerializerSettings()
        {
            return new SerializerSettings
            {
                ColumnDefinition = (Quaveno.Shared.Serializers.ColumnDefinitionType)ColumnDefinition,
                ColumnOffset = ColumnOffset,
                RowOffset = RowOffset,
                HasTitleRow = HasTitleRow,
                ColumnMap = ColumnMapDefinition.Select(sd => sd.SerializationDefinitionToSerializedPropertyItem()).ToArray()
            };
        }
    }

    [DataContract]
    public class FileSystemWriterDriverSettings : FileSystemDriverSettings
    {
        /// <summary>
        /// Runs after the base initializer and replaces its empty Folder with "OUTPUTS";
        /// HistorianDatabaseToFileSystemDriverSettings inherits this default.
        /// </summary>
        public FileSystemWriterDriverSettings()
        {
            Folder = "OUTPUTS";
        }
    }

    [DataContract]
    public class RealtimeMimelixDnaToDatabaseDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// DateTime.Today is read at construction, so each new or "{}"-parsed instance starts at
        /// local midnight of the current day.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Start { get; set; } = DateTime.Today;

        [DataMember(Order = 2)]
        public TimeSpan Interval { get; set; } = TimeSpan.FromDays(1d);
    }

    [DataContract]
    public class FoxRayAlarmsDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// The scan period in whole minutes, 5 by default.
        /// </summary>
        [DataMember(Order = 1)]
        public int ScanMinutes { get; set; } = 5;
    }

    [DataContract]
    public class RealtimeMimelixDnaToDatabaseDriverStatistics : ConnectorDriverStatistics
    {
        /// <summary>
        /// Holds DateTime.MinValue until it is set, and LastExecutionInterval holds TimeSpan.Zero.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime { get; set; }

        [DataMember(Order = 2)]
        public TimeSpan LastExecutionInterval { get; set; }
    }

    [DataContract]
    public class RealtimeBRCsvToDatabaseDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Start reading the directory at this moment
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Start { get; set; } = DateTime.Today;

        /// <summary>
        /// The time interval
        /// </summary>
        [DataMember(Order = 2)]
        public TimeSpan Interval { get; set; } = TimeSpan.FromDays(1d);

        /// <summary>
        /// A culture name kept as a string rather than a CultureInfo object, with "en-US" as the
        /// default.
        /// </summary>
        [DataMember(Order = 3)]
        public string CultureInfo { get; set; } = "en-US";
    }

    [DataContract]
    public class RealtimeBRCsvToDatabaseDriverStatistics : ConnectorDriverStatistics
    {
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime { get; set; }

        [DataMember(Order = 2)]
        public TimeSpan LastExecutionInterval { get; set; }
    }

    [DataContract]
    public class RealtimeOpcDaToDatabaseDriverStatistics : ConnectorDriverStatistics { }

    [DataContract]
    public class RealtimeOpcUaToDatabaseDriverStatistics : ConnectorDriverStatistics { }

    [DataContract]
    public class HistorianDatabaseToFileSystemDriverSettings : FileSystemWriterDriverSettings
    {
        /// <summary>
        /// As in the realtime settings, Start defaults to today's local midnight and Interval to
        /// one day. PackageSize caps the items written per file, 100000 by default.
        /// </summary>
        [Display(Name = "Start", GroupName = "Trend Reading", Order = 0)]
        [DataMember(Order = 1)]
        public DateTime Start { get; set; } = DateTime.Today;

        [Display(Name = "Interval", GroupName = "Trend Reading", Order = 1)]
        [DataMember(Order = 2)]
        public TimeSpan Interval { get; set; } = TimeSpan.FromDays(1d);

        [Display(Name = "Package Size", GroupName = "Trend Reading", Order = 2, Description = "Maximum number of items per file")]
        [DataMember(Order = 3)]
        public int PackageSize { get; set; } = 100000;
    }

    [DataContract]
    public class HistorianDatabaseToFileSystemDriverStatistics : ConnectorDriverStatistics
    {
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime { get; set; }

        [DataMember(Order = 2)]
        public TimeSpan LastExecutionInterval { get; set; }
    }

    [DataContract]
    public class HistorianFileSystemToDatabaseDriverSettings : FileSystemReadSettings
    {
        /// <summary>
        /// Replaces the base defaults: the folder becomes "DATASOURCE", packages grow from 1000 to
        /// 10000 items, and timestamps are read as UTC.
        /// </summary>
        public HistorianFileSystemToDatabaseDriverSettings()
        {
            Folder = "DATASOURCE";
            PackageSize = 10000;
            TimestampKind = DateTimeKind.Utc;
        }
    }

    [DataContract]
    public class HistorianFileSystemToDatabaseDriverStatistics : ConnectorDriverStatistics { }

    [DataContract]
    public class TransferLocalFileSyncDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Neither field has an initializer, so Interval defaults to TimeSpan.Zero and
        /// TargetDirectory to null.
        /// </summary>
        [DataMember(Order = 1)]
        public TimeSpan Interval { get; set; }

        [DataMember(Order = 2)]
        public string TargetDirectory { get; set; }

        [DataMember(Order = 3)]
        public DataPackageType DataPackageType { get; set; }

        [DataMember(Order = 4)]
        public bool RemoveLocal { get; set; } = false;
    }

    [DataContract]
    public class TransferLocalFileSyncDriverStatistics : ConnectorDriverStatistics { }

    [DataContract]
    public class TransferCloudFileSyncDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Has the same fields as TransferLocalFileSyncDriverSettings, with TargetAddress in place
        /// of TargetDirectory; Interval is zero and TargetAddress is null by default.
        /// </summary>
        [DataMember(Order = 1)]
        public TimeSpan Interval { get; set; }

        [DataMember(Order = 2)]
        public string TargetAddress { get; set; }

        [DataMember(Order = 3)]
        public DataPackageType DataPackageType { get; set; }

        [DataMember(Order = 4)]
        public bool RemoveLocal { get; set; } = false;
    }

    [DataContract]
    public class TransferFilesSyncDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Both addresses start null. The Display descriptions only carry guidance text shown to
        /// the user.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = "Source Address", Order = 1, Description = "Insert a local folder path to get files. \nTransfer file size limit: 20MB")]
        public string SourceAddress { get; set; }

        [DataMember(Order = 2)]
        [Display(Name = "Target Address", Order = 2, Description = "Insert a local path or server address to send files \n\nLocal Examples: \n   ./Outputs \n   ../../Outputs \n   C:\\TORVORIO\\Files\\Uploads \n\nServer Examples: \n   https://connector.service.example:9000 \n   https://connector.service.example \n   https://192.168.10.154:9000")]
        public string TargetAddress { get; set; }

        /// <summary>
        /// Has no initializer, so the enum's zero value is the default.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "Files Type")]
        public FileType FileType { get; set; }

        [DataMember(Order = 4)]
        public bool RemoveLocal { get; set; } = false;

        /// <summary>
        /// Uses the same defaults as FileSystemReadSettings: the folder is inspected every 5
        /// seconds and the throttle rate is 1 second.
        /// </summary>
        [DataMember(Order = 5)]
        [Display(Name = "Read Folder Interval", GroupName = "Reading Flow", Order = 5, Description = "Interval responsible for regulating the rate at which the folder is inspected")]
        public TimeSpan ReadFolderInterval { get; set; } = TimeSpan.FromSeconds(5d);

        [DataMember(Order = 6)]
        [Display(Name = "Throttle Rate", GroupName = "Reading Flow", Order = 6, Description = "Interval responsible for regulating the rate at which files and packages are processed")]
        public TimeSpan ThrottleRate { get; set; } = TimeSpan.FromSeconds(1d);

    }

    [DataContract]
    public class TransferCloudFileSyncDriverStatistics : ConnectorDriverStatistics { }

    [DataContract]
    public class MESDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// The four string fields start null; only SampleRate has a default.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = "Database name", GroupName = "")]
        public string DatabaseName { get; set; }

        [DataMember(Order = 2)]
        [Display(Name = "Server Address", GroupName = "")]
        public string ServerAddress { get; set; }


        [DataMember(Order = 3)]
        [Display(Name = "Database User", GroupName = "")]
        public string User { get; set; }

        [DataMember(Order = 4)]
        [Display(Name = "Password", GroupName = "")]
        public string Password { get; set; }

        /// <summary>
        /// The period in hours, as the label says, 24 by default.
        /// </summary>
        [DataMember(Order = 5)]
        [Display(Name = "Sample Rate (hours)", GroupName = "")]
        public int SampleRate { get; set; } = 24;
    }

    /// <summary>
    /// Holds a single counter, LastCyclicDataId, which stays 0 until it is set.
    /// </summary>
    [DataContract]
    public class MESDriverStatistics : ConnectorDriverStatistics
    {
        /// <summary>
        /// Last Data point sended in the MES conection
        /// </summary>
        [DataMember(Order = 1)]
        public int LastCyclicDataId { get; set; }
    }
}
