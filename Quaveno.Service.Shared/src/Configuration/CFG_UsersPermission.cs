/*
 * Defines the user permission model: a Module enum that numbers each application area, and one
 * [Flags] enum per area whose bits are the rights a user can hold there. GetModuleType maps a
 * Module, or its raw integer, to that area's flags type. GetModuleValue uses that type to turn a
 * plain integer into a typed enum value, so a module number and a permission integer can be
 * rebuilt into something like Interlocks.TagSearch. Each enum member carries a
 * LocalizedDescription whose key names an entry in the Strings resource class. A nested Exception
 * type is declared for errors in this area.
 */
using Ralronix.Domain.Common.Attributes;
using GalraTec;
using System;

namespace Quaveno.Service.Shared.Configuration
{
    public partial class CFG_UsersPermission
    {
        /// <summary>
        /// Nested exception for this class. Inside CFG_UsersPermission the bare name Exception
        /// resolves to this type, so System.Exception has to be written out in full here, and any
        /// unqualified Exception elsewhere in the class means this type.
        /// </summary>
        [Serializable]
        public class Exception : System.Exception
        {
            public Exception(string message) : base(message) { }
            /// <summary>
            /// Because of that name resolution, innerException is typed as this nested Exception
            /// and not as System.Exception, so only instances of this type can be passed as the
            /// inner cause.
            /// </summary>
            public Exception(string message, Exception innerException) : base(message, innerException) { }
        }

        /// <summary>
        /// Rebuilds a typed permission value from a stored integer by first looking up the module's
        /// flags type and then parsing the number into it. For example,
        /// GetModuleValue(Module.Interlocks, 3) resolves typeof(Interlocks) and yields TagSearch |
        /// ProvisoryChange_RequestExecution (1 | 2).
        /// </summary>
        public static Enum GetModuleValue(Module module, int value)
        {
            Type moduleType = GetModuleType(module);
            // Enum.Parse accepts the integer's decimal text, so any number in the underlying range
            // parses, including combinations and undefined bits. For Configuration, 16 parses to
            // (Configuration)16 even though no member has that bit. The boxed result is returned
            // as Enum; callers cast it to the concrete type themselves.
            return (Enum)Enum.Parse(moduleType, value.ToString());
        }

        /// <summary>
        /// Central map from a module to the flags enum that lists its rights. Every Module member
        /// has its own case, and the default arm means any value returns a type, so this method
        /// never throws for an undefined module.
        /// </summary>
        public static Type GetModuleType(Module module)
        {
            switch (module)
            {
                // Module.None and Module.Laboratory map to types in the Account.Permissions
                // namespace. Every other case maps to an enum nested in this class.
                case Module.None: return typeof(Quaveno.Service.Shared.Account.Permissions.None);
                case Module.Interlocks: return typeof(Interlocks);
                case Module.Configurations: return typeof(Configuration);
                case Module.Metrology: return typeof(Metrology);
                case Module.DataAnalysis: return typeof(DataAnalysis);
                case Module.MaintenancePlanning: return typeof(MaintenancePlanning);
                case Module.ControlStudio: return typeof(ControlStudio);
                case Module.ProcessDisplay: return typeof(ProcessDisplay);
                // From here on, the mapped types follow the ...Permissions naming. The cases are
                // not in numeric order, so look up a module by its name, not by position.
                case Module.RalronixAssistant: return typeof(RalronixAssistantPermissions);
                case Module.DataBrowser: return typeof(DataBrowserPermissions);
                case Module.Motors: return typeof(MotorsPermissions);
                case Module.ValvesControl: return typeof(ValvesControlPermissions);
                case Module.ValvesOnOff: return typeof(ValvesOnOffPermissions);
                case Module.Reports: return typeof(ReportsPermissions);
                case Module.ProductionManagement: return typeof(ProductionManagementPermissions);
                case Module.ProductTracker: return typeof(ProductTrackerPermissions);
                // Fully qualified, so this resolves to the Account.Permissions type and not to the
                // Laboratoryermissions enum declared in this class.
                case Module.Laboratory: return typeof(Quaveno.Service.Shared.Account.Permissions.LaboratoryPermissions);
                case Module.ResourcePlanning: return typeof(ResourcePlanningPermissions);
                case Module.Meeting: return typeof(MeetingPermissions);
                case Module.Monitoring: return typeof(MonitoringPermissions);
                case Module.RiskBasedManagement: return typeof(RiskBasedManagementPermissions);
                case Module.MaturityAssessment: return typeof(MaturityAssessmentPermissions);
                case Module.CommissioningShutdown: return typeof(CommissioningShutdownPermissions);
                case Module.AlarmManagement: return typeof(AlarmManagementPermissions);
                case Module.ConditionMonitoring: return typeof(ConditionMonitoringPermissions);
                case Module.ELearning: return typeof(ELearningPermissions);
                case Module.StatisticalProcessControl: return typeof(StatisticalProcessControlPermissions);
                case Module.Logbook: return typeof(LogbookPermissions);
                case Module.ControlPerformanceAssessment: return typeof(ControlPerformanceAssessmentPermissions);
                case Module.OEE: return typeof(OEEPermissions);
                case Module.DocumentManagementSystem: return typeof(DocumentManagementSystemPermissions);
                case Module.PerformanceManagement: return typeof(PerformanceManagementPermissions);
                case Module.CostManagement: return typeof(CostManagementPermissions);
                case Module.WorkPermit: return typeof(WorkPermitPermissions);
                case Module.Inspection: return typeof(InspectionPermissions);
                case Module.DigitalTwin: return typeof(DigitalTwinPermissions);

                // Reached by integers that match no Module member, such as 13, 17, 21, 22 or 24
                // (gaps in the numbering), or anything above 40. Those fall back to the same type
                // as Module.None.
                default: return typeof(Quaveno.Service.Shared.Account.Permissions.None);
            }
        }

        /// <summary>
        /// Overload for callers that hold the module as a raw integer, for example one read from
        /// storage.
        /// </summary>
        public static Type GetModuleType(int module)
        {
            // Casting an int to an enum does not validate it, so (Module)13 is allowed and then
            // takes the default branch above. GetModuleType(29) gives InspectionPermissions, while
            // GetModuleType(13) gives the None type.
            return GetModuleType((Module)module);
        }

        /// <summary>
        /// Single-value form of the documentation choice, in which OPPUI is 1. Documentations below
        /// is the [Flags] form, where OPPUI is the same bit, so a value converts between the two by
        /// its integer.
        /// </summary>
        public enum Documentation
        {
            [LocalizedDescription(nameof(Strings.OPPUI), typeof(Strings))]
            OPPUI = 1,
        }

        /// <summary>
        /// Bit-set form, so several documentation entries can be combined with |. A value of 0
        /// means None.
        /// </summary>
        [Flags]
        public enum Documentations
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.OPPUI), typeof(Strings))]
            OPPUI = 0b1,
        }

        /// <summary>
        /// The integers here are the module identities that GetModuleType(int) casts from, so
        /// changing a number changes which flags type a stored value maps to. The numbering has
        /// gaps (13, 17, 21, 22, 24), and GetModuleType sends those numbers to its default. This
        /// enum is not [Flags], so each value names exactly one module.
        /// </summary>
        public enum Module
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0,
            [LocalizedDescription(nameof(Strings.Interlocks), typeof(Strings))]
            Interlocks = 1,
            [LocalizedDescription(nameof(Strings.Configurations), typeof(Strings))]
            Configurations = 2,
            [LocalizedDescription(nameof(Strings.Metrology), typeof(Strings))]
            Metrology = 3,
            [LocalizedDescription(nameof(Strings.DataAnalysis), typeof(Strings))]
            DataAnalysis = 4,
            /// <summary>
            /// The description key differs from the member name here (Planning rather than
            /// MaintenancePlanning), so the displayed text comes from Strings.Planning.
            /// </summary>
            [LocalizedDescription(nameof(Strings.Planning), typeof(Strings))]
            MaintenancePlanning = 5,
            /// <summary>
            /// Shown with the Strings.BlockLanguageEditor text, not a ControlStudio entry.
            /// </summary>
            [LocalizedDescription(nameof(Strings.BlockLanguageEditor), typeof(Strings))]
            ControlStudio = 6,
            [LocalizedDescription(nameof(Strings.ProcessDisplay), typeof(Strings))]
            ProcessDisplay = 7,
            [LocalizedDescription(nameof(Strings.RalronixAssistant), typeof(Strings))]
            RalronixAssistant = 8,
            /// <summary>
            /// DataBrowser is displayed with the DataLabeling resource text.
            /// </summary>
            [LocalizedDescription(nameof(Strings.DataLabeling), typeof(Strings))]
            DataBrowser = 9,
            [LocalizedDescription(nameof(Strings.Motors), typeof(Strings))]
            Motors = 10,
            /// <summary>
            /// The key order is reversed relative to the member name: ValvesControl uses
            /// Strings.ControlValves and ValvesOnOff uses Strings.OnOffValves.
            /// </summary>
            [LocalizedDescription(nameof(Strings.ControlValves), typeof(Strings))]
            ValvesControl = 11,
            [LocalizedDescription(nameof(Strings.OnOffValves), typeof(Strings))]
            ValvesOnOff = 12,
            /// <summary>
            /// The number jumps from 12 to 14 here. 13 has no member, so GetModuleType(13) returns
            /// the default type.
            /// </summary>
            [LocalizedDescription(nameof(Strings.Reports), typeof(Strings))]
            Reports = 14,
            [LocalizedDescription(nameof(Strings.ProductionManagement), typeof(Strings))]
            ProductionManagement = 15,
            [LocalizedDescription(nameof(Strings.ProductTracker), typeof(Strings))]
            ProductTracker = 16,
            [LocalizedDescription(nameof(Strings.Laboratory), typeof(Strings))]
            Laboratory = 18,
            [LocalizedDescription(nameof(Strings.ResourcePlanning), typeof(Strings))]
            ResourcePlanning = 19,
            [LocalizedDescription(nameof(Strings.Meeting), typeof(Strings))]
            Meeting = 20,
            [LocalizedDescription(nameof(Strings.Monitoring), typeof(Strings))]
            Monitoring = 23,
            /// <summary>
            /// RiskBasedManagement is displayed with the RiskBasedMaintenance resource text.
            /// </summary>
            [LocalizedDescription(nameof(Strings.RiskBasedMaintenance), typeof(Strings))]
            RiskBasedManagement = 25,
            [LocalizedDescription(nameof(Strings.MaturityAssessment), typeof(Strings))]
            MaturityAssessment = 26,
            [LocalizedDescription(nameof(Strings.CommissioningShutdown), typeof(Strings))]
            CommissioningShutdown = 27,
            [LocalizedDescription(nameof(Strings.AlarmManagement), typeof(Strings))]
            AlarmManagement = 28,
            /// <summary>
            /// Inspection is 29 but comes before ConditionMonitoring (30) in this list. Its mapped
            /// type is InspectionPermissions.
            /// </summary>
            [LocalizedDescription(nameof(Strings.Inspection), typeof(Strings))]
            Inspection = 29,
            [LocalizedDescription(nameof(Strings.ConditionMonitoring), typeof(Strings))]
            ConditionMonitoring = 30,
            [LocalizedDescription(nameof(Strings.ELearning), typeof(Strings))]
            ELearning = 31,
            /// <summary>
            /// DigitalTwin is numbered 32, between ELearning (31) and StatisticalProcessControl
            /// (33).
            /// </summary>
            [LocalizedDescription(nameof(Strings.DigitalTwin), typeof(Strings))]
            DigitalTwin = 32,
            [LocalizedDescription(nameof(Strings.StatisticalProcessControl), typeof(Strings))]
            StatisticalProcessControl = 33,
            /// <summary>
            /// Key casing is LogBook while the member is Logbook, so the key must match the Strings
            /// member exactly.
            /// </summary>
            [LocalizedDescription(nameof(Strings.LogBook), typeof(Strings))]
            Logbook = 34,
            [LocalizedDescription(nameof(Strings.ControlPerformanceAssessment), typeof(Strings))]
            ControlPerformanceAssessment = 35,
            [LocalizedDescription(nameof(Strings.OEE), typeof(Strings))]
            OEE = 36,
            [LocalizedDescription(nameof(Strings.DocumentManagementSystem), typeof(Strings))]
            DocumentManagementSystem = 37,
            [LocalizedDescription(nameof(Strings.PerformanceManagement), typeof(Strings))]
            PerformanceManagement = 38,
            [LocalizedDescription(nameof(Strings.CostManagement), typeof(Strings))]
            CostManagement = 39,
            [LocalizedDescription(nameof(Strings.WorkPermit), typeof(Strings))]
            WorkPermit = 40
        }

        #region Module permission

        /// <summary>
        /// From here, each enum lists the rights for one module as single bits that combine with |.
        /// Many modules have only None (0) and Configuration (1), so for them a stored value of 1
        /// means the configuration right.
        /// </summary>
        [Flags]
        public enum AlarmManagementPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// Rights for Module.Configurations. Values 1, 2, 4 and 8 are independent bits, so View |
        /// Edit is 3 and all four rights together are 15.
        /// </summary>
        [Flags]
        public enum Configuration
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b1,
            [LocalizedDescription(nameof(Strings.Edit), typeof(Strings))]
            Edit = 0b10,
            [LocalizedDescription(nameof(Strings.Rate), typeof(Strings))]
            Rate = 0b100,
            /// <summary>
            /// Written in decimal, but 8 is 0b1000, the next free bit after Rate, so it still
            /// combines without overlap.
            /// </summary>
            [LocalizedDescription(nameof(Strings.Archive), typeof(Strings))]
            Archive = 8
        }

        /// <summary>
        /// Rights for Module.ControlStudio in four bits: View 1, Edit 2, Deploy 4, Change_Parameter
        /// 8. Full rights are 15.
        /// </summary>
        [Flags]
        public enum ControlStudio
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b1,
            [LocalizedDescription(nameof(Strings.Edit), typeof(Strings))]
            Edit = 0b10,
            [LocalizedDescription(nameof(Strings.Deploy), typeof(Strings))]
            Deploy = 0b100,
            /// <summary>
            /// The key is a literal text, not a nameof(Strings.…) member name, so it is not checked
            /// against Strings at compile time.
            /// </summary>
            [LocalizedDescription("Change Parameter", typeof(Strings))]
            Change_Parameter = 0b1000
        }

        /// <summary>
        /// Rights for Module.DataAnalysis spread over eight bits, 1 through 128. View and Edit
        /// pairs sit on adjacent bits, for example TagList_View 2 and TagList_Edit 4, so granting
        /// both gives 6.
        /// </summary>
        [Flags]
        public enum DataAnalysis
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.DataVisualization), typeof(Strings))]
            DataVisualization = 0b1,
            [LocalizedDescription(nameof(Strings.TagList_View), typeof(Strings))]
            TagList_View = 0b10,
            [LocalizedDescription(nameof(Strings.TagList_Edit), typeof(Strings))]
            TagList_Edit = 0b100,
            [LocalizedDescription(nameof(Strings.DataMining_View), typeof(Strings))]
            DataMining_View = 0b1000,
            [LocalizedDescription(nameof(Strings.DataMining_Edit), typeof(Strings))]
            DataMining_Edit = 0b10000,
            [LocalizedDescription(nameof(Strings.Rezolve_View), typeof(Strings))]
            Rezolve_View = 0b100000,
            [LocalizedDescription(nameof(Strings.Rezolve_Edit), typeof(Strings))]
            Rezolve_Edit = 0b1000000,
            /// <summary>
            /// Highest bit of this enum, 128. A value with every right is 255.
            /// </summary>
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b10000000
        }

        /// <summary>
        /// Rights for Module.Interlocks, grouped by the existing comments into query,
        /// provisory-change and permanent-change bits. Eleven single bits from 1 to 1024 mean a
        /// value with all rights is 2047.
        /// </summary>
        [Flags]
        public enum Interlocks
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0,

            // Query permissions
            [LocalizedDescription(nameof(Strings.TagSearch), typeof(Strings))]
            TagSearch = 0b1,

            // Provisory changes
            [LocalizedDescription(nameof(Strings.ProvisoryChange_RequestExecution), typeof(Strings))]
            ProvisoryChange_RequestExecution = 0b10,
            /// <summary>
            /// Each provisory-change step (request, approve, execute, and the matching removal
            /// steps) is a separate bit, so each step is granted on its own. Holding the request
            /// right does not imply approve.
            /// </summary>
            [LocalizedDescription(nameof(Strings.ProvisoryChange_ApproveExecution), typeof(Strings))]
            ProvisoryChange_ApproveExecution = 0b100,
            [LocalizedDescription(nameof(Strings.ProvisoryChange_Execute), typeof(Strings))]
            ProvisoryChange_Execute = 0b1000,
            [LocalizedDescription(nameof(Strings.ProvisoryChange_RequestRemoval), typeof(Strings))]
            ProvisoryChange_RequestRemoval = 0b10000,
            [LocalizedDescription(nameof(Strings.ProvisoryChange_ApproveRemoval), typeof(Strings))]
            ProvisoryChange_ApproveRemoval = 0b100000,
            [LocalizedDescription(nameof(Strings.ProvisoryChange_Remove), typeof(Strings))]
            ProvisoryChange_Remove = 0b1000000,

            // Permanent changes
            [LocalizedDescription(nameof(Strings.PermanentChange_Request), typeof(Strings))]
            PermanentChange_Request = 0b10000000,
            /// <summary>
            /// The permanent-change bits start at 128, right after the last provisory bit (64), so
            /// the two groups never overlap.
            /// </summary>
            [LocalizedDescription(nameof(Strings.PermanentChange_Approve), typeof(Strings))]
            PermanentChange_Approve = 0b100000000,
            [LocalizedDescription(nameof(Strings.PermanentChange_Modify), typeof(Strings))]
            PermanentChange_Modify = 0b1000000000,
            /// <summary>
            /// Highest Interlocks bit, 1024 (0b10000000000).
            /// </summary>
            [LocalizedDescription(nameof(Strings.PermanentChange_Test), typeof(Strings))]
            PermanentChange_Test = 0b10000000000
        }

        /// <summary>
        /// Same None/Configuration pattern, mapped from Module.Logbook.
        /// </summary>
        [Flags]
        public enum LogbookPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum ControlPerformanceAssessmentPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum OEEPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum DocumentManagementSystemPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum PerformanceManagementPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum CostManagementPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum WorkPermitPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum InspectionPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum CommissioningShutdownPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum ConditionMonitoringPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum Laboratoryermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// Rights for Module.MaintenancePlanning: View 1, Edit 2, Feedbacks 4, Reports 8. Full
        /// rights are 15.
        /// </summary>
        [Flags]
        public enum MaintenancePlanning
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b1,
            [LocalizedDescription(nameof(Strings.Edit), typeof(Strings))]
            Edit = 0b10,
            [LocalizedDescription(nameof(Strings.Feedbacks), typeof(Strings))]
            Feedbacks = 0b100,
            [LocalizedDescription(nameof(Strings.Reports), typeof(Strings))]
            Reports = 0b1000
        }

        [Flags]
        public enum MaturityAssessmentPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum MeetingPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// The only bit here is Use rather than Configuration, so 1 means the assistant may be
        /// used.
        /// </summary>
        [Flags]
        public enum RalronixAssistantPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Use), typeof(Strings))]
            Use = 0b1
        }

        /// <summary>
        /// Mapped from Module.Metrology. Only the Configuration bit is defined.
        /// </summary>
        [Flags]
        public enum Metrology
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// Mapped from Module.DataBrowser. Its single bit is named Use.
        /// </summary>
        [Flags]
        public enum DataBrowserPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            /// <summary>
            /// The member is Use but its description key is Strings.View, so it is displayed as the
            /// View text.
            /// </summary>
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            Use = 0b1
        }

        [Flags]
        public enum MonitoringPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// Motors, ValvesControl and ValvesOnOff share one layout: View 1 and Configuration 2, so 3
        /// grants both.
        /// </summary>
        [Flags]
        public enum MotorsPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b1,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b10
        }

        /// <summary>
        /// Mapped from Module.ValvesControl, with the same two bits as MotorsPermissions.
        /// </summary>
        [Flags]
        public enum ValvesControlPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b1,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b10
        }

        /// <summary>
        /// Mapped from Module.ValvesOnOff, with the same two bits as MotorsPermissions.
        /// </summary>
        [Flags]
        public enum ValvesOnOffPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b1,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b10
        }

        [Flags]
        public enum ReportsPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum ProductionManagementPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum ProductTrackerPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum ResourcePlanningPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum RiskBasedManagementPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum StatisticalProcessControlPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// Mapped from Module.DigitalTwin. Only the Configuration bit is defined.
        /// </summary>
        [Flags]
        public enum DigitalTwinPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        [Flags]
        public enum ELearningPermissions
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b0,
            [LocalizedDescription(nameof(Strings.Configuration), typeof(Strings))]
            Configuration = 0b1
        }

        /// <summary>
        /// Rights for Module.ProcessDisplay. View is 1, and the four access levels (guest 2,
        /// operator 4, maintenance 8, administrator 16) are separate bits, so a user can hold
        /// several levels at once; Guest_Access | Operator_access is 6.
        /// </summary>
        [Flags]
        public enum ProcessDisplay
        {
            [LocalizedDescription(nameof(Strings.None), typeof(Strings))]
            None = 0b00000,
            [LocalizedDescription(nameof(Strings.View), typeof(Strings))]
            View = 0b00001,
            /// <summary>
            /// The description key for each access level is a literal text, not a Strings member
            /// name.
            /// </summary>
            [LocalizedDescription("Guest access", typeof(Strings))]
            Guest_Access = 0b00010,
            [LocalizedDescription("Operator access", typeof(Strings))]
            Operator_access = 0b00100,
            [LocalizedDescription("Maintenance access", typeof(Strings))]
            Maintenance_access = 0b01000,
            [LocalizedDescription("Administrator access", typeof(Strings))]
            Administrator_access = 0b10000,
            /// <summary>
            /// Edit is 32 (0b100000), the bit after Administrator_access.
            /// </summary>
            [LocalizedDescription(nameof(Strings.Edit), typeof(Strings))]
            Edit = 0b100000,
            /// <summary>
            /// Remove_Alarms is 128 (0b10000000), not 64. No member uses 64, so a stored 64 parses
            /// in GetModuleValue but matches no named right.
            /// </summary>
            [LocalizedDescription("Remove Alarms", typeof(Strings))]
            Remove_Alarms = 0b10000000,
        }

        #endregion Module permission
    }
}
