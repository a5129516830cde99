namespace GalraTec {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string PreviousPage {
            get {
                return ResourceManager.GetString("PreviousPage", resourceCulture);
            }
        }
        
        public static string Price {
            get {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }
        
        public static string PriceFactor {
            get {
                return ResourceManager.GetString("PriceFactor", resourceCulture);
            }
        }
        
        public static string PrimaryAddress {
            get {
                return ResourceManager.GetString("PrimaryAddress", resourceCulture);
            }
        }
        
        public static string PrimaryAddressTooltip {
            get {
                return ResourceManager.GetString("PrimaryAddressTooltip", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string PrintPreview {
            get {
                return ResourceManager.GetString("PrintPreview", resourceCulture);
            }
        }
        
        public static string Priority {
            get {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }
        
        public static string Priority1BackgroundColor {
            get {
                return ResourceManager.GetString("Priority1BackgroundColor", resourceCulture);
            }
        }
        
        public static string Priority1TextColor {
            get {
                return ResourceManager.GetString("Priority1TextColor", resourceCulture);
            }
        }
        
        public static string Priority2BackgroundColor {
            get {
                return ResourceManager.GetString("Priority2BackgroundColor", resourceCulture);
            }
        }
        
        public static string Priority2TextColor {
            get {
                return ResourceManager.GetString("Priority2TextColor", resourceCulture);
            }
        }
        
        public static string Priority3BackgroundColor {
            get {
                return ResourceManager.GetString("Priority3BackgroundColor", resourceCulture);
            }
        }
        
        public static string Priority3TextColor {
            get {
                return ResourceManager.GetString("Priority3TextColor", resourceCulture);
            }
        }
        
        public static string Priority4BackgroundColor {
            get {
                return ResourceManager.GetString("Priority4BackgroundColor", resourceCulture);
            }
        }
        
        public static string Priority4TextColor {
            get {
                return ResourceManager.GetString("Priority4TextColor", resourceCulture);
            }
        }
        
        public static string Priority5BackgroundColor {
            get {
                return ResourceManager.GetString("Priority5BackgroundColor", resourceCulture);
            }
        }
        
        public static string Priority5TextColor {
            get {
                return ResourceManager.GetString("Priority5TextColor", resourceCulture);
            }
        }
        
        public static string PriorityLevel {
            get {
                return ResourceManager.GetString("PriorityLevel", resourceCulture);
            }
        }
        
        public static string Privacy {
            get {
                return ResourceManager.GetString("Privacy", resourceCulture);
            }
        }
        
        public static string PrivacySettings {
            get {
                return ResourceManager.GetString("PrivacySettings", resourceCulture);
            }
        }
        
        public static string Private {
            get {
                return ResourceManager.GetString("Private", resourceCulture);
            }
        }
        
        public static string Probability {
            get {
                return ResourceManager.GetString("Probability", resourceCulture);
            }
        }
        
        public static string ProbabilityRange {
            get {
                return ResourceManager.GetString("ProbabilityRange", resourceCulture);
            }
        }
        
        public static string Problem {
            get {
                return ResourceManager.GetString("Problem", resourceCulture);
            }
        }
        
        public static string ProblemsFoundByItemChart {
            get {
                return ResourceManager.GetString("ProblemsFoundByItemChart", resourceCulture);
            }
        }
        
        public static string ProblemsFoundByTypeChart {
            get {
                return ResourceManager.GetString("ProblemsFoundByTypeChart", resourceCulture);
            }
        }
        
        public static string ProblemsFoundChart {
            get {
                return ResourceManager.GetString("ProblemsFoundChart", resourceCulture);
            }
        }
        
        public static string ProblemsFounded {
            get {
                return ResourceManager.GetString("ProblemsFounded", resourceCulture);
            }
        }
        
        public static string Procedure {
            get {
                return ResourceManager.GetString("Procedure", resourceCulture);
            }
        }
        
        public static string ProceedAnyway {
            get {
                return ResourceManager.GetString("ProceedAnyway", resourceCulture);
            }
        }
        
        public static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        public static string ProcessAlarmsAndEvents {
            get {
                return ResourceManager.GetString("ProcessAlarmsAndEvents", resourceCulture);
            }
        }
        
        public static string ProcessAllBlocks {
            get {
                return ResourceManager.GetString("ProcessAllBlocks", resourceCulture);
            }
        }
        
        public static string ProcessAnalytics {
            get {
                return ResourceManager.GetString("ProcessAnalytics", resourceCulture);
            }
        }
        
        public static string ProcessAndSaveBeforeStartingOnlineProcessing {
            get {
                return ResourceManager.GetString("ProcessAndSaveBeforeStartingOnlineProcessing", resourceCulture);
            }
        }
        
        public static string ProcessAreaPerformance {
            get {
                return ResourceManager.GetString("ProcessAreaPerformance", resourceCulture);
            }
        }
        
        public static string ProcessAvgRisk {
            get {
                return ResourceManager.GetString("ProcessAvgRisk", resourceCulture);
            }
        }
        
        public static string ProcessCard {
            get {
                return ResourceManager.GetString("ProcessCard", resourceCulture);
            }
        }
        
        public static string ProcessChangedSave {
            get {
                return ResourceManager.GetString("ProcessChangedSave", resourceCulture);
            }
        }
        
        public static string ProcessControl {
            get {
                return ResourceManager.GetString("ProcessControl", resourceCulture);
            }
        }
        
        public static string ProcessCPUUsage {
            get {
                return ResourceManager.GetString("ProcessCPUUsage", resourceCulture);
            }
        }
        
        public static string ProcessDesigner {
            get {
                return ResourceManager.GetString("ProcessDesigner", resourceCulture);
            }
        }
        
        public static string ProcessDisplay {
            get {
                return ResourceManager.GetString("ProcessDisplay", resourceCulture);
            }
        }
        
        public static string ProcessDisplayStudio {
            get {
                return ResourceManager.GetString("ProcessDisplayStudio", resourceCulture);
            }
        }
        
        public static string ProcessedSuccessfully {
            get {
                return ResourceManager.GetString("ProcessedSuccessfully", resourceCulture);
            }
        }
        
        public static string ProcessEngineer {
            get {
                return ResourceManager.GetString("ProcessEngineer", resourceCulture);
            }
        }
        
        public static string ProcessEquipment {
            get {
                return ResourceManager.GetString("ProcessEquipment", resourceCulture);
            }
        }
        
        public static string ProcessEquipmentManager {
            get {
                return ResourceManager.GetString("ProcessEquipmentManager", resourceCulture);
            }
        }
        
        public static string ProcessEvery {
            get {
                return ResourceManager.GetString("ProcessEvery", resourceCulture);
            }
        }
        
        public static string ProcessExecutionWasCancelled {
            get {
                return ResourceManager.GetString("ProcessExecutionWasCancelled", resourceCulture);
            }
        }
        
        public static string ProcessFactor {
            get {
                return ResourceManager.GetString("ProcessFactor", resourceCulture);
            }
        }
        
        public static string ProcessFailed {
            get {
                return ResourceManager.GetString("ProcessFailed", resourceCulture);
            }
        }
        
        public static string ProcessFailedCheckLog {
            get {
                return ResourceManager.GetString("ProcessFailedCheckLog", resourceCulture);
            }
        }
        
        public static string ProcessGroup {
            get {
                return ResourceManager.GetString("ProcessGroup", resourceCulture);
            }
        }
        
        public static string ProcessHealth {
            get {
                return ResourceManager.GetString("ProcessHealth", resourceCulture);
            }
        }
        
        public static string ProcessHistoricData {
            get {
                return ResourceManager.GetString("ProcessHistoricData", resourceCulture);
            }
        }
        
        public static string ProcessImpact {
            get {
                return ResourceManager.GetString("ProcessImpact", resourceCulture);
            }
        }
        
        public static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        public static string ProcessingDetails {
            get {
                return ResourceManager.GetString("ProcessingDetails", resourceCulture);
            }
        }
        
        public static string ProcessingMiningModel {
            get {
                return ResourceManager.GetString("ProcessingMiningModel", resourceCulture);
            }
        }
        
        public static string ProcessingRequired {
            get {
                return ResourceManager.GetString("ProcessingRequired", resourceCulture);
            }
        }
        
        public static string ProcessingSettings {
            get {
                return ResourceManager.GetString("ProcessingSettings", resourceCulture);
            }
        }
        
        public static string ProcessingStatus {
            get {
                return ResourceManager.GetString("ProcessingStatus", resourceCulture);
            }
        }
        
        public static string ProcessingType {
            get {
                return ResourceManager.GetString("ProcessingType", resourceCulture);
            }
        }
        
        public static string ProcessingWithoutEllipsis {
            get {
                return ResourceManager.GetString("ProcessingWithoutEllipsis", resourceCulture);
            }
        }
        
        public static string ProcessIssue {
            get {
                return ResourceManager.GetString("ProcessIssue", resourceCulture);
            }
        }
        
        public static string ProcessLogHistory {
            get {
                return ResourceManager.GetString("ProcessLogHistory", resourceCulture);
            }
        }
        
        public static string ProcessMaxRisk {
            get {
                return ResourceManager.GetString("ProcessMaxRisk", resourceCulture);
            }
        }
        
        public static string ProcessMemoryUsage {
            get {
                return ResourceManager.GetString("ProcessMemoryUsage", resourceCulture);
            }
        }
        
        public static string ProcessModel {
            get {
                return ResourceManager.GetString("ProcessModel", resourceCulture);
            }
        }
        
        public static string ProcessModeling {
            get {
                return ResourceManager.GetString("ProcessModeling", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_DeadTimeSet {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_DeadTimeSet", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_Error {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_Error", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_In {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_In", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_OptionIfError {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_OptionIfError", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_Out {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_Out", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_OutIfError {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_OutIfError", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_ProcessGain {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_ProcessGain", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_Reset {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_Reset", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_SetToTrack {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_SetToTrack", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_TimeConstant {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_TimeConstant", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process1stOrder_TrackValue {
            get {
                return ResourceManager.GetString("ProcessModeling_Process1stOrder_TrackValue", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_Damping {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_Damping", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_DeadTimeSet {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_DeadTimeSet", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_Error {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_Error", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_In {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_In", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_OptionIfError {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_OptionIfError", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_Out {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_Out", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_OutIfError {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_OutIfError", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_ProcessGain {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_ProcessGain", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_Reset {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_Reset", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_SetToTrack {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_SetToTrack", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_TimeConstant {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_TimeConstant", resourceCulture);
            }
        }
        
        public static string ProcessModeling_Process2ndOrder_TrackValue {
            get {
                return ResourceManager.GetString("ProcessModeling_Process2ndOrder_TrackValue", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_Error {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_Error", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_In {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_In", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_OptionIfError {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_OptionIfError", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_Out {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_Out", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_OutIfError {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_OutIfError", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_OutMaxLimit {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_OutMaxLimit", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_OutMinLimit {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_OutMinLimit", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_ProcessGain {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_ProcessGain", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_Reset {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_Reset", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_SetToTrack {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_SetToTrack", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_TimeDelay {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_TimeDelay", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_TrackValue {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_TrackValue", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessIntegrator_UseOutLimits {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessIntegrator_UseOutLimits", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_FlowDifference {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_FlowDifference", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_FlowEU {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_FlowEU", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_InletFlow {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_InletFlow", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_IsTrackPercentage {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_IsTrackPercentage", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_Level {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_Level", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_OutletFlow {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_OutletFlow", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_RetentionTime {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_RetentionTime", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_SetToTrack {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_SetToTrack", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_TrackValue {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_TrackValue", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_Volume {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_Volume", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_VolumeCapacity {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_VolumeCapacity", resourceCulture);
            }
        }
        
        public static string ProcessModeling_ProcessLevelLinear_VolumeEU {
            get {
                return ResourceManager.GetString("ProcessModeling_ProcessLevelLinear_VolumeEU", resourceCulture);
            }
        }
        
        public static string ProcessName {
            get {
                return ResourceManager.GetString("ProcessName", resourceCulture);
            }
        }
        
        public static string ProcessOptimization {
            get {
                return ResourceManager.GetString("ProcessOptimization", resourceCulture);
            }
        }
        
        public static string Processor {
            get {
                return ResourceManager.GetString("Processor", resourceCulture);
            }
        }
        
        public static string ProcessorAffinity {
            get {
                return ResourceManager.GetString("ProcessorAffinity", resourceCulture);
            }
        }
        
        public static string ProcessorElapsedTime {
            get {
                return ResourceManager.GetString("ProcessorElapsedTime", resourceCulture);
            }
        }
        
        public static string ProcessorUsers {
            get {
                return ResourceManager.GetString("ProcessorUsers", resourceCulture);
            }
        }
        
        public static string ProcessStep {
            get {
                return ResourceManager.GetString("ProcessStep", resourceCulture);
            }
        }
        
        public static string ProcessSteps {
            get {
                return ResourceManager.GetString("ProcessSteps", resourceCulture);
            }
        }
        
        public static string ProcessStepSource {
            get {
                return ResourceManager.GetString("ProcessStepSource", resourceCulture);
            }
        }
        
        public static string ProcessStepTarget {
            get {
                return ResourceManager.GetString("ProcessStepTarget", resourceCulture);
            }
        }
        
        public static string ProcessSubGroup {
            get {
                return ResourceManager.GetString("ProcessSubGroup", resourceCulture);
            }
        }
        
        public static string ProcessSumRisk {
            get {
                return ResourceManager.GetString("ProcessSumRisk", resourceCulture);
            }
        }
        
        public static string ProcessTags {
            get {
                return ResourceManager.GetString("ProcessTags", resourceCulture);
            }
        }
        
        public static string ProcessTimeLimitReached {
            get {
                return ResourceManager.GetString("ProcessTimeLimitReached", resourceCulture);
            }
        }
        
        public static string ProcessTrend {
            get {
                return ResourceManager.GetString("ProcessTrend", resourceCulture);
            }
        }
        
        public static string ProcessType {
            get {
                return ResourceManager.GetString("ProcessType", resourceCulture);
            }
        }
        
        public static string ProcessValue {
            get {
                return ResourceManager.GetString("ProcessValue", resourceCulture);
            }
        }
        
        public static string ProcessVariable {
            get {
                return ResourceManager.GetString("ProcessVariable", resourceCulture);
            }
        }
        
        public static string ProcessVariableCp {
            get {
                return ResourceManager.GetString("ProcessVariableCp", resourceCulture);
            }
        }
        
        public static string ProcessVariableCpk {
            get {
                return ResourceManager.GetString("ProcessVariableCpk", resourceCulture);
            }
        }
        
        public static string ProcessVariableDisturbance {
            get {
                return ResourceManager.GetString("ProcessVariableDisturbance", resourceCulture);
            }
        }
        
        public static string ProcessVariableOutOfLimitsTime {
            get {
                return ResourceManager.GetString("ProcessVariableOutOfLimitsTime", resourceCulture);
            }
        }
        
        public static string ProcessVariableOutOfRangeLimitsTime {
            get {
                return ResourceManager.GetString("ProcessVariableOutOfRangeLimitsTime", resourceCulture);
            }
        }
        
        public static string ProcessVariableReversals {
            get {
                return ResourceManager.GetString("ProcessVariableReversals", resourceCulture);
            }
        }
        
        public static string ProcessVariableSaturationTime {
            get {
                return ResourceManager.GetString("ProcessVariableSaturationTime", resourceCulture);
            }
        }
        
        public static string ProcessVariableTravelOverRange {
            get {
                return ResourceManager.GetString("ProcessVariableTravelOverRange", resourceCulture);
            }
        }
        
        public static string ProcessVariableVariability {
            get {
                return ResourceManager.GetString("ProcessVariableVariability", resourceCulture);
            }
        }
        
        public static string ProcessVariableVarianceOverRange {
            get {
                return ResourceManager.GetString("ProcessVariableVarianceOverRange", resourceCulture);
            }
        }
        
        public static string ProdToScrewSpeed {
            get {
                return ResourceManager.GetString("ProdToScrewSpeed", resourceCulture);
            }
        }
        
        public static string ProducingElement {
            get {
                return ResourceManager.GetString("ProducingElement", resourceCulture);
            }
        }
        
        public static string ProducingElementForecast {
            get {
                return ResourceManager.GetString("ProducingElementForecast", resourceCulture);
            }
        }
        
        public static string ProducingElementRequired {
            get {
                return ResourceManager.GetString("ProducingElementRequired", resourceCulture);
            }
        }
        
        public static string ProducingElements {
            get {
                return ResourceManager.GetString("ProducingElements", resourceCulture);
            }
        }
        
        public static string Production {
            get {
                return ResourceManager.GetString("Production", resourceCulture);
            }
        }
        
        public static string ProductionAndCons {
            get {
                return ResourceManager.GetString("ProductionAndCons", resourceCulture);
            }
        }
        
        public static string ProductionAndFlow {
            get {
                return ResourceManager.GetString("ProductionAndFlow", resourceCulture);
            }
        }
        
        public static string ProductionBased {
            get {
                return ResourceManager.GetString("ProductionBased", resourceCulture);
            }
        }
        
        public static string ProductionCutOff {
            get {
                return ResourceManager.GetString("ProductionCutOff", resourceCulture);
            }
        }
        
        public static string ProductionDisturbancesBleaching {
            get {
                return ResourceManager.GetString("ProductionDisturbancesBleaching", resourceCulture);
            }
        }
        
        public static string ProductionDisturbancesCooking {
            get {
                return ResourceManager.GetString("ProductionDisturbancesCooking", resourceCulture);
            }
        }
        
        public static string ProductionDisturbanciesOxygenDelignification {
            get {
                return ResourceManager.GetString("ProductionDisturbanciesOxygenDelignification", resourceCulture);
            }
        }
        
        public static string ProductionEngUnit {
            get {
                return ResourceManager.GetString("ProductionEngUnit", resourceCulture);
            }
        }
        
        public static string ProductionEU {
            get {
                return ResourceManager.GetString("ProductionEU", resourceCulture);
            }
        }
        
        public static string ProductionEventHistorical {
            get {
                return ResourceManager.GetString("ProductionEventHistorical", resourceCulture);
            }
        }
        
        public static string ProductionEventPivotTable {
            get {
                return ResourceManager.GetString("ProductionEventPivotTable", resourceCulture);
            }
        }
        
        public static string ProductionFactor {
            get {
                return ResourceManager.GetString("ProductionFactor", resourceCulture);
            }
        }
        
        public static string ProductionImpact {
            get {
                return ResourceManager.GetString("ProductionImpact", resourceCulture);
            }
        }
        
        public static string ProductionIntervals {
            get {
                return ResourceManager.GetString("ProductionIntervals", resourceCulture);
            }
        }
        
        public static string ProductionKpiHistorical {
            get {
                return ResourceManager.GetString("ProductionKpiHistorical", resourceCulture);
            }
        }
        
        public static string ProductionKpiPivotTable {
            get {
                return ResourceManager.GetString("ProductionKpiPivotTable", resourceCulture);
            }
        }
        
        public static string ProductionLosses {
            get {
                return ResourceManager.GetString("ProductionLosses", resourceCulture);
            }
        }
        
        public static string ProductionManagement {
            get {
                return ResourceManager.GetString("ProductionManagement", resourceCulture);
            }
        }
        
        public static string ProductionManagementDescription {
            get {
                return ResourceManager.GetString("ProductionManagementDescription", resourceCulture);
            }
        }
        
        public static string ProductionPriorityLevel {
            get {
                return ResourceManager.GetString("ProductionPriorityLevel", resourceCulture);
            }
        }
        
        public static string ProductionSettings {
            get {
                return ResourceManager.GetString("ProductionSettings", resourceCulture);
            }
        }
        
        public static string ProductionSlots {
            get {
                return ResourceManager.GetString("ProductionSlots", resourceCulture);
            }
        }
        
        public static string ProductionStrategy {
            get {
                return ResourceManager.GetString("ProductionStrategy", resourceCulture);
            }
        }
        
        public static string ProductionTag {
            get {
                return ResourceManager.GetString("ProductionTag", resourceCulture);
            }
        }
        
        public static string ProductionTagSearch {
            get {
                return ResourceManager.GetString("ProductionTagSearch", resourceCulture);
            }
        }
        
        public static string ProductionTagType {
            get {
                return ResourceManager.GetString("ProductionTagType", resourceCulture);
            }
        }
        
        public static string Productivity {
            get {
                return ResourceManager.GetString("Productivity", resourceCulture);
            }
        }
        
        public static string ProductTraceability {
            get {
                return ResourceManager.GetString("ProductTraceability", resourceCulture);
            }
        }
        
        public static string ProductTracker {
            get {
                return ResourceManager.GetString("ProductTracker", resourceCulture);
            }
        }
        
        public static string ProductTrackerHotAvailableMsg {
            get {
                return ResourceManager.GetString("ProductTrackerHotAvailableMsg", resourceCulture);
            }
        }
        
        public static string ProductTrackerModel {
            get {
                return ResourceManager.GetString("ProductTrackerModel", resourceCulture);
            }
        }
        
        public static string ProductTrackerModelTooltip {
            get {
                return ResourceManager.GetString("ProductTrackerModelTooltip", resourceCulture);
            }
        }
        
        public static string ProductTrackerTagDescription {
            get {
                return ResourceManager.GetString("ProductTrackerTagDescription", resourceCulture);
            }
        }
        
        public static string ProductTrackerTagEnable {
            get {
                return ResourceManager.GetString("ProductTrackerTagEnable", resourceCulture);
            }
        }
        
        public static string ProductTrackerTagListInvalidInterval {
            get {
                return ResourceManager.GetString("ProductTrackerTagListInvalidInterval", resourceCulture);
            }
        }
        
        public static string ProductTrackerTagNotAvailable {
            get {
                return ResourceManager.GetString("ProductTrackerTagNotAvailable", resourceCulture);
            }
        }
        
        public static string ProductTracking {
            get {
                return ResourceManager.GetString("ProductTracking", resourceCulture);
            }
        }
        
        public static string ProductTrackingTagListErrorMsg {
            get {
                return ResourceManager.GetString("ProductTrackingTagListErrorMsg", resourceCulture);
            }
        }
        
        public static string ProductTrackingToolTip {
            get {
                return ResourceManager.GetString("ProductTrackingToolTip", resourceCulture);
            }
        }
        
        public static string ProfileData {
            get {
                return ResourceManager.GetString("ProfileData", resourceCulture);
            }
        }
        
        public static string ProfilesGraphic {
            get {
                return ResourceManager.GetString("ProfilesGraphic", resourceCulture);
            }
        }
        
        public static string Program {
            get {
                return ResourceManager.GetString("Program", resourceCulture);
            }
        }
        
        public static string ProgramNameAlreadyInUse {
            get {
                return ResourceManager.GetString("ProgramNameAlreadyInUse", resourceCulture);
            }
        }
        
        public static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }
        
        public static string ProgressAbbreviation {
            get {
                return ResourceManager.GetString("ProgressAbbreviation", resourceCulture);
            }
        }
        
        public static string Project {
            get {
                return ResourceManager.GetString("Project", resourceCulture);
            }
        }
        
        public static string ProjectAlready {
            get {
                return ResourceManager.GetString("ProjectAlready", resourceCulture);
            }
        }
        
        public static string ProjectCustomer {
            get {
                return ResourceManager.GetString("ProjectCustomer", resourceCulture);
            }
        }
        
        public static string ProjectFactor {
            get {
                return ResourceManager.GetString("ProjectFactor", resourceCulture);
            }
        }
        
        public static string ProjectGroup {
            get {
                return ResourceManager.GetString("ProjectGroup", resourceCulture);
            }
        }
        
        public static string ProjectGroupAlready {
            get {
                return ResourceManager.GetString("ProjectGroupAlready", resourceCulture);
            }
        }
        
        public static string ProjectGroupInUse {
            get {
                return ResourceManager.GetString("ProjectGroupInUse", resourceCulture);
            }
        }
        
        public static string ProjectImportConfirmation {
            get {
                return ResourceManager.GetString("ProjectImportConfirmation", resourceCulture);
            }
        }
        
        public static string ProjectImported {
            get {
                return ResourceManager.GetString("ProjectImported", resourceCulture);
            }
        }
        
        public static string ProjectImportIsNotAllowed {
            get {
                return ResourceManager.GetString("ProjectImportIsNotAllowed", resourceCulture);
            }
        }
        
        public static string ProjectInUse {
            get {
                return ResourceManager.GetString("ProjectInUse", resourceCulture);
            }
        }
        
        public static string ProjectManagement {
            get {
                return ResourceManager.GetString("ProjectManagement", resourceCulture);
            }
        }
        
        public static string ProjectManager {
            get {
                return ResourceManager.GetString("ProjectManager", resourceCulture);
            }
        }
        
        public static string ProjectMember {
            get {
                return ResourceManager.GetString("ProjectMember", resourceCulture);
            }
        }
    }
}
