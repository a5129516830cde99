/*
 * Lists the selectable applications, each with a fixed integer value and metadata read by
 * reflection on the enum field. Every member has a Display attribute whose Name, and on some a
 * Description, is a resource key looked up on Strings. Some members also carry an App attribute
 * holding a Link value, and some a Tags attribute with extra keyword strings. The name prefix
 * groups a member by product area, but numbers are assigned per member and do not strictly follow
 * those groups.
 */
using Quaveno.Service.Shared.Sys;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Core.Common.Apps
{
  /// <summary>
  /// Members are listed by product area, not by value, and every number is explicit. Moving a
  /// member leaves its value unchanged. Editing a number changes which member an existing integer
  /// maps to.
  /// </summary>
  public enum App
  {
    /// <summary>
    /// With ResourceType set, DisplayAttribute.GetName looks up a public static property on Strings
    /// whose name equals the Name string. nameof(Strings.Word.Projects) yields just "Projects", so
    /// the lookup is Strings.Projects, and GetName throws if that property is missing.
    /// </summary>
    [Display(Name = nameof(Strings.Word.Projects), ResourceType = typeof(Strings))]
    BusinessIntelligence_Projects = 1002,

    [Display(Name = nameof(Strings.Word.Swot), ResourceType = typeof(Strings))]
    BusinessIntelligence_Swot           = 1008,

    /// <summary>
    /// This is the first member with an App attribute. For members without one, reflection for that
    /// attribute returns null, so readers must handle its absence.
    /// </summary>
    [Display(Name = nameof(Strings.Word.WebBrowser), ResourceType = typeof(Strings))]
    [App(Link.WebBrowser)]
    BusinessIntelligence_WebBrowser     = 1010,

    [Display(Name = nameof(Strings.Word.ResourcePlanning), ResourceType = typeof(Strings))]
    BusinessIntelligence_ResourcePlanning = 1011,

    /// <summary>
    /// The Display key need not match the member name: ProcessMaturity shows the MaturityAssessment
    /// resource.
    /// </summary>
    [Display(Name = nameof(Strings.Word.MaturityAssessment), ResourceType = typeof(Strings))]
    BusinessIntelligence_ProcessMaturity = 1012,

    [Display(Name = nameof(Strings.Word.Meetings), ResourceType = typeof(Strings))]
    BusinessIntelligence_Meeting         = 1013,

    /// <summary>
    /// The AugmentedReality members sit in the 8000 range, while the BusinessIntelligence members
    /// above use 1002 to 1013.
    /// </summary>
    [Display(Name = nameof(Strings.Word.MyEquipment), ResourceType = typeof(Strings))]
    AugmentedReality_MyEquipment        = 8007,

    /// <summary>
    /// Description is a second resource key, resolved the same way by GetDescription. For members
    /// without it, GetDescription returns null.
    /// </summary>
    [Display(Name = nameof(Strings.Word.Inspection), Description = nameof(Strings.Word.InspectionDescription), ResourceType = typeof(Strings))]
    [App(Link.Inspection)]
    AugmentedReality_Inspection         = 8008,

    /// <summary>
    /// The member is named Commissioning but shows the CommissioningShutdown resource.
    /// </summary>
    [Display(Name = nameof(Strings.Word.CommissioningShutdown), ResourceType = typeof(Strings))]
    AugmentedReality_Commissioning      = 8009,

    [Display(Name = nameof(Strings.Word.LogBook), ResourceType = typeof(Strings))]
    [App(Link.LogbookNewsFeed)]
    KnowledgeManagement_Logbook         = 3016,

    /// <summary>
    /// The value 1007 lies among the BusinessIntelligence numbers although the prefix is
    /// KnowledgeManagement, so the area cannot be taken from the thousands digit.
    /// </summary>
    [Display(Name = nameof(Strings.Word.SkillManagement), ResourceType = typeof(Strings))]
    KnowledgeManagement_SkillManagement = 1007,

    [Display(Name = nameof(Strings.Word.ELearning), ResourceType = typeof(Strings))]
    KnowledgeManagement_ELearning       = 3022,

    [Display(Name = nameof(Strings.Word.DocumentManagementSystem), ResourceType = typeof(Strings))]
    KnowledgeManagement_DocumentManagementSystem = 3020,

    /// <summary>
    /// Tags takes a string array. Entries mix abbreviations and phrases with spaces, such as "data
    /// mining", and several members share a tag, for example "PIMS" on four members.
    /// </summary>
    [Display(Name = nameof(Strings.Word.DataAnalysis), ResourceType = typeof(Strings))]
    [Tags(new[] { "Trend", "Dashboard", "Bargraph", "PIMS" })]
    [App(Link.DataAnalytics)]
    DataAnalysis_TagListSearch          = 2002,

    [Display(Name = nameof(Strings.Word.ProcessDisplay), ResourceType = typeof(Strings))]
    [Tags(new[] { "PIMS" })]
    DataAnalysis_ProcessDisplay         = 2016,

    /// <summary>
    /// DataMining is displayed with the MachineLearning resource.
    /// </summary>
    [Display(Name = nameof(Strings.Word.MachineLearning), ResourceType = typeof(Strings))]
    [Tags(new[] { "data mining", "ML" })]
    DataAnalysis_DataMining             = 2006,

    [Display(Name = nameof(Strings.Word.StatisticalProcessControl), Description = nameof(Strings.Word.StatisticalProcessControlDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "SPC" })]
    [App(Link.StatisticalProcessControl)]
    DataAnalysis_StatisticalProcessControl = 2015,

    [Display(Name = nameof(Strings.Word.VariablesOutOfLimits), ResourceType = typeof(Strings))]
    DataAnalysis_VariablesOutOfLimits   = 2018,

    [Display(Name = nameof(Strings.Word.AlarmManagement), Description = nameof(Strings.Word.AlarmManagementDescription), ResourceType = typeof(Strings))]
    [App(Link.AlarmManagement)]
    DataAnalysis_AlarmManagement        = 2017,

    [Display(Name = nameof(Strings.Word.Reports), ResourceType = typeof(Strings))]
    [Tags(new[] { "PIMS" })]
    DataAnalysis_Reports                = 2014,

    /// <summary>
    /// This member has three differing identities: the display key OEE, the member name
    /// ProductionSummary and the link ProductionSummary.
    /// </summary>
    [Display(Name = nameof(Strings.Word.OEE), Description = nameof(Strings.Word.OEEDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "MPA", "Production" })]
    [App(Link.ProductionSummary)]
    ProcessOptimization_ProductionSummary = 3019,

    /// <summary>
    /// RawMaterial is displayed as CostManagement and linked through Link.CostManagement.
    /// </summary>
    [Display(Name = nameof(Strings.Word.CostManagement), Description = nameof(Strings.Word.CostManagementDescription), ResourceType = typeof(Strings))]
    [App(Link.CostManagement)]
    ProcessOptimization_RawMaterial     = 3026,

    [Display(Name = nameof(Strings.Word.PIDTune), Description = nameof(Strings.Word.PIDTuneDescription), ResourceType = typeof(Strings))]
    [App(Link.PIDTune)]
    ProcessOptimization_PIDTune         = 3027,

    [Display(Name = nameof(Strings.Word.ControlPerformanceAssessment), Description = nameof(Strings.Word.CPADescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "CPA" })]
    [App(Link.CPA)]
    ProcessOptimization_ControlPerformanceAssessment = 3023,

    [Display(Name = nameof(Strings.Word.WorkPermit), ResourceType = typeof(Strings))]
    ProcessOptimization_WorkPermit      = 3025,

    [Display(Name = nameof(Strings.Word.FiberOnlineIndex), ResourceType = typeof(Strings))]
    [Tags(new[] { "FOX" })]
    ProcessOptimization_FiberOnlineIndex = 3028,

    [Display(Name = nameof(Strings.Word.ProductionManagement), Description = nameof(Strings.Word.ProductionManagementDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "PM", "Production Planning", "Mill Balance" })]
    [App(Link.ProductionManagement)]
    ProcessOptimization_ProductionManagement = 3029,

    [Display(Name = nameof(Strings.Word.BlockLanguageEditor), ResourceType = typeof(Strings))]
    ProcessOptimization_RalronixBlockLanguageEditor = 3030,

    [Display(Name = nameof(Strings.Word.ComputerVision), Description = nameof(Strings.Word.ComputerVisionDescription), ResourceType = typeof(Strings))]
    [App(Link.ComputerVision)]
    ProcessOptimization_ComputerVision  = 3031,

    [Display(Name = nameof(Strings.Word.DisplayStudio), ResourceType = typeof(Strings))]
    ProcessOptimization_RalronixDisplayStudio = 3036,

    [Display(Name = nameof(Strings.Word.RiskBasedMaintenance), Description = nameof(Strings.Word.RiskBasedMaintenanceDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "Asset", "RBM" })]
    [App(Link.RiskBasedMaintenance)]
    AssetManagement_RiskBasedMaintenance = 5022,

    [Display(Name = nameof(Strings.Word.ConditionMonitoring), Description = nameof(Strings.Word.ConditionMonitoringDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "Asset" })]
    [App(Link.ConditionMonitoring)]
    AssetManagement_ConditionMonitoring = 5023,

    /// <summary>
    /// The member is named LogicBypass but is displayed through the BypassManagement resource.
    /// </summary>
    [Display(Name = nameof(Strings.Word.BypassManagement), Description = nameof(Strings.Word.BypassManagementDescription), ResourceType = typeof(Strings))]
    [App(Link.LogicBypass)]
    AssetManagement_LogicBypass         = 5002,

    /// <summary>
    /// LogicModification shows the ManagementOfChangesProcess resource and has no App link.
    /// </summary>
    [Display(Name = nameof(Strings.Word.ManagementOfChangesProcess), ResourceType = typeof(Strings))]
    AssetManagement_LogicModification   = 5003,

    [Display(Name = nameof(Strings.Word.Motors), Description = nameof(Strings.Word.MotorsDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "Asset" })]
    [App(Link.Motors)]
    AssetManagement_Motors              = 5004,

    [Display(Name = nameof(Strings.Word.ControlValves), Description = nameof(Strings.Word.ControlValvesDescription), ResourceType = typeof(Strings))]
    [Tags(new[] { "Asset" })]
    [App(Link.ValveControl)]
    AssetManagement_ValveControl        = 5013,

    [Display(Name = nameof(Strings.Word.OnOffValves), ResourceType = typeof(Strings))]
    [Tags(new[] { "Asset" })]
    AssetManagement_ValveOnOff          = 5019,

    [Display(Name = nameof(Strings.Word.Metrology), ResourceType = typeof(Strings))]
    [Tags(new[] { "Asset" })]
    AssetManagement_Metrology = 5024,

    /// <summary>
    /// The spelling Planing stands as is. Renaming it would change Enum.ToString output and the
    /// text Enum.Parse accepts, while its display text comes from Planning.
    /// </summary>
    [Display(Name = nameof(Strings.Word.Planning), ResourceType = typeof(Strings))]
    AssetManagement_Planing   = 5025,

    [Display(Name = nameof(Strings.Word.Pumps), Description = nameof(Strings.Word.PumpsOptimizerDescription), ResourceType = typeof(Strings))]
    [App(Link.Pumps)]
    AssetManagement_Pumps     = 5027,

    /// <summary>
    /// WoodTracker has no area prefix and the only value in the 9000 range.
    /// </summary>
    [Display(Name = nameof(Strings.Word.WoodTracker), ResourceType = typeof(Strings))]
    WoodTracker = 9001,
  }
}
