/*
 * Lists the application modules as plain numbered values, each labelled through a Strings resource
 * key. Unlike the permission enums beside it, it has no Flags attribute, so one value names one
 * module and values are not meant to be combined.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Account.Permissions
{
    /// <summary>
    /// Numbers are explicit and skip 13, 17, 21, 22 and 24; any integer already saved or sent for a
    /// module keeps its meaning only while these numbers stay fixed, so new modules should take
    /// unused numbers rather than renumber existing ones.
    /// </summary>
    public enum Module : int
    {
        [Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
        None = 0,

        /// <summary>
        /// Combining values by bitwise OR gives another module rather than a set: Interlocks (1) |
        /// Configurations (2) is 3, which reads as Metrology.
        /// </summary>
        [Display(Name = nameof(Strings.Interlocks), ResourceType = typeof(Strings))]
        Interlocks = 1,

        /// <summary>
        /// The member is plural, but its label uses the singular Configuration key, the same key
        /// the permission enums use for their Configuration bit.
        /// </summary>
        [Display(Name = nameof(Strings.Configuration), ResourceType = typeof(Strings))]
        Configurations = 2,


        [Display(Name = nameof(Strings.Metrology), ResourceType = typeof(Strings))]
        Metrology = 3,

        [Display(Name = nameof(Strings.DataAnalysis), ResourceType = typeof(Strings))]
        DataAnalysis = 4,

        [Display(Name = nameof(Strings.MaintenancePlanning), ResourceType = typeof(Strings))]
        MaintenancePlanning = 5,


        /// <summary>
        /// Several members take labels from keys with a different name: ControlStudio shows
        /// BlockLanguageEditor, DataBrowser shows DataLabeling, and ValvesControl and ValvesOnOff
        /// show ControlValves and OnOffValves.
        /// </summary>
        [Display(Name = nameof(Strings.BlockLanguageEditor), ResourceType = typeof(Strings))]
        ControlStudio = 6,

        [Display(Name = nameof(Strings.ProcessDisplay), ResourceType = typeof(Strings))]
        ProcessDisplay = 7,

        [Display(Name = nameof(Strings.RalronixAssistant), ResourceType = typeof(Strings))]
        RalronixAssistant = 8,

        [Display(Name = nameof(Strings.DataLabeling), ResourceType = typeof(Strings))]
        DataBrowser = 9,
        
        [Display(Name = nameof(Strings.Motors), ResourceType = typeof(Strings))]
        Motors = 10,

        [Display(Name = nameof(Strings.ControlValves), ResourceType = typeof(Strings))]
        ValvesControl = 11,

        [Display(Name = nameof(Strings.OnOffValves), ResourceType = typeof(Strings))]
        ValvesOnOff = 12,

        [Display(Name = nameof(Strings.Reports), ResourceType = typeof(Strings))]
        Reports = 14,

        [Display(Name = nameof(Strings.ProductionManagement), ResourceType = typeof(Strings))]
        ProductionManagement = 15,

        [Display(Name = nameof(Strings.ProductTracker), ResourceType = typeof(Strings))]
        ProductTracker = 16,
        
        [Display(Name = nameof(Strings.Laboratory), ResourceType = typeof(Strings))]
        Laboratory = 18,

        [Display(Name = nameof(Strings.ResourcePlanning), ResourceType = typeof(Strings))]
        ResourcePlanning = 19,

        [Display(Name = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        Meeting = 20,

        [Display(Name = nameof(Strings.Monitoring), ResourceType = typeof(Strings))]
        Monitoring = 23,
        
        /// <summary>
        /// RiskBasedManagement is labelled with the RiskBasedMaintenance key, so code matches on
        /// the member name while users see the resource text.
        /// </summary>
        [Display(Name = nameof(Strings.RiskBasedMaintenance), ResourceType = typeof(Strings))]
        RiskBasedManagement = 25,

        [Display(Name = nameof(Strings.MaturityAssessment), ResourceType = typeof(Strings))]
        MaturityAssessment = 26,

        [Display(Name = nameof(Strings.CommissioningShutdown), ResourceType = typeof(Strings))]
        CommissioningShutdown = 27,

        [Display(Name = nameof(Strings.AlarmManagement), ResourceType = typeof(Strings))]
        AlarmManagement = 28,

        [Display(Name = nameof(Strings.Inspection), ResourceType = typeof(Strings))]
        Inspection = 29,

        [Display(Name = nameof(Strings.ConditionMonitoring), ResourceType = typeof(Strings))]
        ConditionMonitoring = 30,

        [Display(Name = nameof(Strings.ELearning), ResourceType = typeof(Strings))]
        ELearning = 31,

        [Display(Name = nameof(Strings.DigitalTwin), ResourceType = typeof(Strings))]
        DigitalTwin = 32,

        [Display(Name = nameof(Strings.StatisticalProcessControl), ResourceType = typeof(Strings))]
        StatisticalProcessControl = 33,

        [Display(Name = nameof(Strings.LogBook), ResourceType = typeof(Strings))]
        Logbook = 34,

        [Display(Name = nameof(Strings.ControlPerformanceAssessment), ResourceType = typeof(Strings))]
        ControlPerformanceAssessment = 35,

        [Display(Name = nameof(Strings.OEE), ResourceType = typeof(Strings))]
        OEE = 36,

        [Display(Name = nameof(Strings.DocumentManagementSystem), ResourceType = typeof(Strings))]
        DocumentManagementSystem = 37,

        [Display(Name = nameof(Strings.PerformanceManagement), ResourceType = typeof(Strings))]
        PerformanceManagement = 38,

        [Display(Name = nameof(Strings.CostManagement), ResourceType = typeof(Strings))]
        CostManagement = 39,

        /// <summary>
        /// WorkPermit, at 40, is the highest value; a trailing comma follows it, so a member can be
        /// appended without touching this line.
        /// </summary>
        [Display(Name = nameof(Strings.WorkPermit), ResourceType = typeof(Strings))]
        WorkPermit = 40,
    }
}
