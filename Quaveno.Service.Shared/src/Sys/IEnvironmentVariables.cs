/*
 * Central configuration contract that holds application settings as read-write properties. Through
 * its base interface it also holds the time-series storage choice and the InfluxDb connection
 * settings. The settings fall into groups: directory authentication, e-mail, SAP connection,
 * backup jobs, the Fifo and KPI scheduler, dimension labels, priority colours, thresholds and
 * maintenance warnings. Implementers must supply every member, including the inherited ones.
 */
using System;
using System.Globalization;

namespace Quaveno.Service.Shared.Sys
{
    public interface IEnvironmentVariables : IInfluxDbEnvironmentSettings
    {
        string SupportTeamMailAddress { get; set; }
        bool TagListCollapsed { get; set; }
        int TagListMaxItemNumber { get; set; }

        bool UseAdAuthentication { get; set; }
        /// <summary>
        /// A System.Globalization rule (FirstDay, FirstFullWeek or FirstFourDayWeek) that decides
        /// which week counts as week 1 when week numbers are computed, for example with
        /// Calendar.GetWeekOfYear.
        /// </summary>
        CalendarWeekRule WeekCalendarRule { get; set; }
        bool ADInvertNameSurname { get; set; }
        string ADServerAddress { get; set; }
        string ADServerDomain { get; set; }
        string ADServerPassword { get; set; }
        /// <summary>
        /// Declared as int, whereas EMailServerPort is a ushort that limits the port to 0 to 65535
        /// by its type.
        /// </summary>
        int ADServerPort { get; set; }
        string ADServerUsername { get; set; }
        string ADUserFilter { get; set; }
        int CalculatedTagsGroupCount { get; set; }
        int CalculatedTagsTimeOut { get; set; }
        /// <summary>
        /// The commissioning OK and warning values, like the inspection alarm and warning pair
        /// below, are plain doubles; this contract expresses no ordering between them.
        /// </summary>
        double CommissioningOKValue { get; set; }
        double CommissioningWarningValue { get; set; }
        bool CPARecommenderEnabled { get; set; }
        /// <summary>
        /// Each backup trio pairs a service path, a TimeSpan start time and a target folder; the
        /// InfluxDb trio below has the same shape.
        /// </summary>
        string DatabrowserDbBackupServicePath { get; set; }
        TimeSpan DatabrowserDbBackupStartTime { get; set; }
        string DataBrowserDbBackupTargetFolder { get; set; }
        int DaysAgoValue { get; set; }
        int DaysAHeadValue { get; set; }
        /// <summary>
        /// Ten generic dimension labels. The MEE, PLN and RPL sets below hold five each, and the
        /// route set holds three.
        /// </summary>
        string Dimension10Name { get; set; }
        string Dimension1Name { get; set; }
        string Dimension2Name { get; set; }
        string Dimension3Name { get; set; }
        string Dimension4Name { get; set; }
        string Dimension5Name { get; set; }
        string Dimension6Name { get; set; }
        string Dimension7Name { get; set; }
        string Dimension8Name { get; set; }
        string Dimension9Name { get; set; }
        string EMailAddress { get; set; }
        bool EMailEnableSSL { get; set; }
        string EMailServer { get; set; }
        ushort EMailServerPort { get; set; }
        string EMailUserAccount { get; set; }
        string EMailUserPassword { get; set; }
        /// <summary>
        /// The Fifo settings combine an enable switch, a debug flag, a batch size, a TimeSpan start
        /// and interval, a reindexation skip flag and an integer version, which mirrors
        /// KpiSchedulerVersion.
        /// </summary>
        int FifoBatchSize { get; set; }
        bool FifoDebug { get; set; }
        bool FifoEnabled { get; set; }
        TimeSpan FifoInterval { get; set; }
        bool FifoSkipReindexation { get; set; }
        TimeSpan FifoStart { get; set; }
        int FifoVersion { get; set; }
        string InfluxDbBackupServicePath { get; set; }
        TimeSpan InfluxDbBackupStartTime { get; set; }
        string InfluxDbBackupTargetFolder { get; set; }
        double InspectionAlarmValue { get; set; }
        double InspectionWarningValue { get; set; }
        bool IsPasswordComplexityEnabled { get; set; }
        bool KpiSchedulerMonitoring { get; set; }
        int KpiSchedulerVersion { get; set; }
        string LauncherPath { get; set; }
        string LauncherRepository { get; set; }
        int MaximumRouteDescriptionLength { get; set; }
        string MEEDimension1Name { get; set; }
        string MEEDimension2Name { get; set; }
        string MEEDimension3Name { get; set; }
        string MEEDimension4Name { get; set; }
        string MEEDimension5Name { get; set; }
        bool RalronixAssistantEnabled { get; set; }
        bool RalronixAssistantSpeechEnabled { get; set; }
        string OtorioRam2ServerAddress { get; set; }
        string PLNDimension1Name { get; set; }
        string PLNDimension2Name { get; set; }
        string PLNDimension3Name { get; set; }
        string PLNDimension4Name { get; set; }
        string PLNDimension5Name { get; set; }
        /// <summary>
        /// Five priority levels, each with a background colour and a text colour held as strings.
        /// </summary>
        string Priority1BackgroundColor { get; set; }
        string Priority1TextColor { get; set; }
        string Priority2BackgroundColor { get; set; }
        string Priority2TextColor { get; set; }
        string Priority3BackgroundColor { get; set; }
        string Priority3TextColor { get; set; }
        string Priority4BackgroundColor { get; set; }
        string Priority4TextColor { get; set; }
        string Priority5BackgroundColor { get; set; }
        string Priority5TextColor { get; set; }
        string ProductionManagementExecutablePath { get; set; }
        string RouteDimension1Name { get; set; }
        string RouteDimension2Name { get; set; }
        string RouteDimension3Name { get; set; }
        /// <summary>
        /// A bare int, so the code that reads it defines its unit.
        /// </summary>
        int RouteExecutionStartDeadline { get; set; }
        string RPLDimension1Name { get; set; }
        string RPLDimension2Name { get; set; }
        string RPLDimension3Name { get; set; }
        string RPLDimension4Name { get; set; }
        string RPLDimension5Name { get; set; }
        /// <summary>
        /// SAPServerEnable switches SAP access on or off; the address, user and password carry the
        /// connection details.
        /// </summary>
        string SAPServerAddress { get; set; }
        bool SAPServerEnable { get; set; }
        string SAPServerPassword { get; set; }
        string SAPServerUser { get; set; }
        /// <summary>
        /// Maintenance warning settings: an enable flag, an interruption length in whole hours and
        /// a DateTime schedule.
        /// </summary>
        bool ServerMaintenanceWarningEnabled { get; set; }
        int ServerMaintenanceWarningInterruptionHours { get; set; }
        DateTime ServerMaintenanceWarningInterruptionSchedule { get; set; }
    }
}
