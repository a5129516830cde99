/*
 * Maps each ConnectorDriverType to the classes that hold its settings and statistics, and converts
 * those objects to and from JSON with Json.NET. Two private dictionaries do the lookups. The
 * public parse methods resolve a Type and pass it to overloads that deserialize the text, retry
 * with an empty object when the result is null, and fall back to a default instance when parsing
 * throws. HandleTypeChanged uses the same dictionaries to swap a driver's Settings and Statistics
 * after its Type changes. It keeps the first settings it saw in OriginalSettings, so switching
 * back can restore them.
 */
using GalraTec;
using Ralronix.Domain.Common.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ralronix.Domain.Common.Entities
{
    public static class ConnectorDriverResolver
    {
        /// <summary>
        /// Several driver types share one class: the three OPC DA entries share a class, and three
        /// other entries use DefaultDriverSettings. A type with no entry here parses to
        /// DefaultDriverSettings, and HandleTypeChanged gives it null Settings.
        /// </summary>
        private static readonly IDictionary<ConnectorDriverType, Type> settings = new Dictionary<ConnectorDriverType, Type>
        {
            [ConnectorDriverType.RealtimeBRCsvToDatabase] = typeof(RealtimeBRCsvToDatabaseDriverSettings),
            [ConnectorDriverType.RealtimeMimelixDnaToDatabase] = typeof(RealtimeMimelixDnaToDatabaseDriverSettings),
            [ConnectorDriverType.RealtimeOpcUaToDatabase] = typeof(RealtimeOpcUaToDatabaseDriverSettings),
            [ConnectorDriverType.OpcDa10a] = typeof(RealtimeOpcDaToDatabaseDriverSettings),
            [ConnectorDriverType.OpcDa20] = typeof(RealtimeOpcDaToDatabaseDriverSettings),
            [ConnectorDriverType.OpcDaAnyVersion] = typeof(RealtimeOpcDaToDatabaseDriverSettings),
            [ConnectorDriverType.HistorianDatabaseToFileSystem] = typeof(HistorianDatabaseToFileSystemDriverSettings),
            [ConnectorDriverType.HistorianFileSystemToDatabase] = typeof(HistorianFileSystemToDatabaseDriverSettings),
            [ConnectorDriverType.TransferFilesSync] = typeof(TransferFilesSyncDriverSettings),
            [ConnectorDriverType.Enterprise] = typeof(EnterpriseDriverSettings),
            [ConnectorDriverType.PIWebApi] = typeof(DefaultDriverSettings),
            [ConnectorDriverType.PILegacySDK] = typeof(DefaultDriverSettings),
            [ConnectorDriverType.PIAFSDK] = typeof(DefaultDriverSettings),
            [ConnectorDriverType.AspenInfoPlus21] = typeof(AspentechDriverSettings),
            [ConnectorDriverType.BufferFilesToDatabase] = typeof(BufferFilesToDatabaseDriverSettings),
            [ConnectorDriverType.FileSystem] = typeof(FileSystemDriverSettings<DataPoint>),
            [ConnectorDriverType.Diagnostic] = typeof(DiagnosticDriverSettings),
            [ConnectorDriverType.FoxRayAlarms] = typeof(FoxRayAlarmsDriverSettings),
            [ConnectorDriverType.MES] = typeof(MESDriverSettings),
        };

        /// <summary>
        /// Only nine driver types have a statistics class; for every other type, HandleTypeChanged
        /// sets Statistics to null.
        /// </summary>
        private static readonly IDictionary<ConnectorDriverType, Type> statistics = new Dictionary<ConnectorDriverType, Type>
        {
            [ConnectorDriverType.RealtimeBRCsvToDatabase] = typeof(RealtimeBRCsvToDatabaseDriverStatistics),
            [ConnectorDriverType.RealtimeMimelixDnaToDatabase] = typeof(RealtimeMimelixDnaToDatabaseDriverStatistics),
            [ConnectorDriverType.RealtimeOpcUaToDatabase] = typeof(RealtimeOpcUaToDatabaseDriverStatistics),
            [ConnectorDriverType.OpcDa10a] = typeof(RealtimeOpcDaToDatabaseDriverStatistics),
            [ConnectorDriverType.OpcDa20] = typeof(RealtimeOpcDaToDatabaseDriverStatistics),
            [ConnectorDriverType.OpcDaAnyVersion] = typeof(RealtimeOpcDaToDatabaseDriverStatistics),
            [ConnectorDriverType.HistorianDatabaseToFileSystem] = typeof(HistorianDatabaseToFileSystemDriverStatistics),
            [ConnectorDriverType.Enterprise] = typeof(EnterpriseDriverStatistics),
            [ConnectorDriverType.MES] = typeof(MESDriverStatistics)
        };

        /// <summary>
        /// Builds a new JsonSerializerSettings on every access, so no caller can change a shared
        /// instance. Include writes properties even when they hold default values such as 0 or
        /// false.
        /// </summary>
        private static JsonSerializerSettings jsonSettings { get => new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Include }; }

        /// <summary>
        /// A null json is parsed as "{}". If the text deserializes to null, for example the literal
        /// null, a second parse of "{}" returns an instance that carries only the class's
        /// initializer and constructor defaults. Exceptions are not caught here; the public callers
        /// catch them.
        /// </summary>
        private static ConnectorDriverSettings DriverSettingsFromString(Type type, string json)
        {
            return (JsonConvert.DeserializeObject(json ?? "{}", type, jsonSettings) as ConnectorDriverSettings)
                ?? (JsonConvert.DeserializeObject("{}", type, jsonSettings) as ConnectorDriverSettings);
        }

        public static ConnectorDriverSettings DriverSettingsFromString(ConnectorDriverType connectorDriverType, string json)
        {
            // A parse failure and an unmapped type both return a plain DefaultDriverSettings, not
            // the mapped class. For example, MES with malformed json returns DefaultDriverSettings
            // rather than MESDriverSettings.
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

        public static T DriverSettingsFromString<T>(string json)
            where T : ConnectorDriverSettings, new()
        {
            try
            {
                // The private overload deserializes into typeof(T), so the cast matches. Any
                // exception, including one from bad JSON, ends in new T() with its defaults.
                return (T)DriverSettingsFromString(typeof(T), json);
            }
            catch
            {
                return new T();
            }
        }

        public static T DriverStatisticsFromString<T>(string json)
            where T : ConnectorDriverStatistics, new()
        {
            try
            {
                // Uses the same fallback as the generic settings method: any failure returns new
                // T().
                return (T)DriverStatisticsFromString(typeof(T), json);
            }
            catch
            {
                return new T();
            }
        }

        public static ConnectorDriverStatistics DriverStatisticsFromString(ConnectorDriverType connectorDriverType, string json)
        {
            // The bool result is not used, so an unmapped driver type leaves type as null and
            // passes it on.
            statistics.TryGetValue(connectorDriverType, out var type);
            return DriverStatisticsFromString(type, json);
        }

        /// <summary>
        /// Unlike the settings path, this overload parses and catches in one place. A null json
        /// becomes "{}", a null result triggers a parse of "{}", and an exception creates the type
        /// through its parameterless constructor via Activator.
        /// </summary>
        public static ConnectorDriverStatistics DriverStatisticsFromString(Type type, string json)
        {
            try
            {
                return (JsonConvert.DeserializeObject(json ?? "{}", type, jsonSettings) as ConnectorDriverStatistics)
                    ?? (JsonConvert.DeserializeObject("{}", type, jsonSettings) as ConnectorDriverStatistics);
            }
            catch
            {
                return Activator.CreateInstance(type) as ConnectorDriverStatistics;
            }
        }

        public static string ToString(ConnectorDriverSettings connectorDriverSettings)
        {
            return JsonConvert.SerializeObject(connectorDriverSettings, jsonSettings);
        }

        /// <summary>
        /// Uses Json.NET's default settings instead of jsonSettings; default values are still
        /// written, because Include is also the library default.
        /// </summary>
        public static string ToString(ConnectorDriverStatistics connectorDriverStatistics)
        {
            return JsonConvert.SerializeObject(connectorDriverStatistics);
        }

        /// <summary>
        /// Call this after connectorDriver.Type changes. If Settings is already of the class mapped
        /// to the new type, it is kept. Otherwise, OriginalSettings is restored when its class
        /// matches, and a new default instance is used when it does not.
        /// </summary>
        public static void HandleTypeChanged(IConnectorDriver connectorDriver)
        {
            if (settings.TryGetValue(connectorDriver.Type, out var type))
            {
                var newDriverSettings = Activator.CreateInstance(type) as ConnectorDriverSettings;

                // OriginalSettings is captured the first time it is null and is never cleared
                // here. Example: a driver with RealtimeOpcDaToDatabaseDriverSettings is switched
                // to MES and gets a new MESDriverSettings. Switching it to OpcDa20 then restores
                // the original OPC DA object, edits included.
                if (connectorDriver.OriginalSettings == null)
                {
                    connectorDriver.OriginalSettings = connectorDriver.Settings;
                }

                // Switching between types that share a class, such as OpcDa10a and OpcDa20, leaves
                // Settings untouched.
                if (connectorDriver.Settings == null || newDriverSettings.GetType() != connectorDriver.Settings.GetType())
                {
                    if (connectorDriver.OriginalSettings == null || newDriverSettings.GetType() != connectorDriver.OriginalSettings.GetType())
                    {
                        connectorDriver.Settings = newDriverSettings;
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

            // Statistics always gets a new default instance or null, so counters are lost on every
            // type change, even between types that share a class.
            if (statistics.TryGetValue(connectorDriver.Type, out type))
            {
                connectorDriver.Statistics = Activator.CreateInstance(type) as ConnectorDriverStatistics;
            }
            else
            {
                connectorDriver.Statistics = null;
            }
        }
    }
}
