/*
 * Defines the members a connector driver exposes and the enum of driver kinds. Each enum value has
 * an explicit number, and the members up to MES carry a DataAnnotations Display name as their
 * label.
 */
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Entities
{
    public interface IConnectorDriver
    {
        /// <summary>
        /// This property is get-only, so the driver sets its kind. The settings and statistics
        /// properties can be reassigned by callers.
        /// </summary>
        ConnectorDriverType Type { get; }
        /// <summary>
        /// Both settings properties share a type and are settable. The interface does not tie one
        /// to the other.
        /// </summary>
        ConnectorDriverSettings OriginalSettings { get; set; }
        ConnectorDriverSettings Settings { get; set; }
        ConnectorDriverStatistics Statistics { get; set; }
    }

    /// <summary>
    /// Values are not in declaration order: OpcDa30 is 17, MES is 20 and Diagnostic is 1000. Choose
    /// new numbers explicitly, without reusing these.
    /// </summary>
    public enum ConnectorDriverType
    {
        [Display(Name = "OPC DA any version")]
        OpcDaAnyVersion = 0,

        [Display(Name = "OPC DA 1.0a")]
        OpcDa10a = 1,

        [Display(Name = "OPC DA 2.0")]
        OpcDa20 = 2,

        /// <summary>
        /// Sits among the DA versions but takes value 17, because 3 already belongs to OPC UA.
        /// </summary>
        [Display(Name = "OPC DA 3.0")]
        OpcDa30 = 17,

        /// <summary>
        /// The label "OPC UA" is shorter than the member name. The value 3 is the one that pushes
        /// OpcDa30 to 17.
        /// </summary>
        [Display(Name = "OPC UA")]
        RealtimeOpcUaToDatabase = 3,

        [Display(Name = "Trend DB to Files")]
        HistorianDatabaseToFileSystem = 4,

        [Display(Name = "Trend Files to DB")]
        HistorianFileSystemToDatabase = 5,

        /// <summary>
        /// No member uses 6, so the numbers jump from 5 to 7.
        /// </summary>
        [Display(Name = "Transfer Files")]
        TransferFilesSync = 7,

        [Display(Name = "Mimelix DNA WebService")]
        RealtimeMimelixDnaToDatabase = 8,

        [Display(Name = "B&R CSV")]
        RealtimeBRCsvToDatabase = 9,

        [Display(Name = "Enterprise")]
        Enterprise = 10,

        [Display(Name = "OSIsoft PI Web API")]
        PIWebApi = 11,

        [Display(Name = "Aspen InfoPlus.21")]
        AspenInfoPlus21 = 12,

        [Display(Name = "Buffer Files")]
        BufferFilesToDatabase = 13,

        [Display(Name = "PROFINET")]
        Profinet = 14,

        [Display(Name = "OSIsoft PI AFSDK")]
        PIAFSDK = 15,

        [Display(Name = "OSIsoft PI Legacy SDK")]
        PILegacySDK = 16,

        [Display(Name = "FileSystem")]
        FileSystem = 18,

        [Display(Name = "FoxRay Alarms")]
        FoxRayAlarms = 19,

        [Display(Name = "Diagnostic")]
        Diagnostic = 1000,

        /// <summary>
        /// Declared last but numbered 20, so it comes after FoxRayAlarms (19).
        /// </summary>
        [Display(Name = "MES")]
        MES = 20,
        /// <summary>
        /// From here on, members have no Display attribute, so a lookup of their display name finds
        /// none.
        /// </summary>
        RealtimeOpcDaToDatabase = 21,
        RealtimeOpcDaToDatabaseRetroactive = 22,
        RealtimeOpcDaToDatabaseSnapshots = 23,
        TransferLocalFileSync = 24,
        TransferCloudFileSync = 25,
        EnterpriseConfigToDatabase = 26,
        EnterpriseCloudConfigToDatabase = 27,
        RealtimeOpcUaWithBufferToDatabase = 28,
        RealtimeOpcDaWithBufferToDatabase = 29,
        AspentechHistorianToDatabase = 30
    }
}
