namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        public static string GramForceMeterSquareSecond {
            get {
                return ResourceManager.GetString("GramForceMeterSquareSecond", resourceCulture);
            }
        }
        
        public static string GramForceMillimeter {
            get {
                return ResourceManager.GetString("GramForceMillimeter", resourceCulture);
            }
        }
        
        public static string GramForceMillimeterSquareSecond {
            get {
                return ResourceManager.GetString("GramForceMillimeterSquareSecond", resourceCulture);
            }
        }
        
        public static string GramForcePerCentimeter {
            get {
                return ResourceManager.GetString("GramForcePerCentimeter", resourceCulture);
            }
        }
        
        public static string GramForcePerMeter {
            get {
                return ResourceManager.GetString("GramForcePerMeter", resourceCulture);
            }
        }
        
        public static string GramForcePerMillimeter {
            get {
                return ResourceManager.GetString("GramForcePerMillimeter", resourceCulture);
            }
        }
        
        public static string GramForcePerSquareCentimeter {
            get {
                return ResourceManager.GetString("GramForcePerSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GramForcePerSquareMeter {
            get {
                return ResourceManager.GetString("GramForcePerSquareMeter", resourceCulture);
            }
        }
        
        public static string GramForcePerSquareMillimeter {
            get {
                return ResourceManager.GetString("GramForcePerSquareMillimeter", resourceCulture);
            }
        }
        
        public static string Grammage {
            get {
                return ResourceManager.GetString("Grammage", resourceCulture);
            }
        }
        
        public static string GramPerCubicCentimeter {
            get {
                return ResourceManager.GetString("GramPerCubicCentimeter", resourceCulture);
            }
        }
        
        public static string GramPerCubicMeter {
            get {
                return ResourceManager.GetString("GramPerCubicMeter", resourceCulture);
            }
        }
        
        public static string GramPerCubicMillimeter {
            get {
                return ResourceManager.GetString("GramPerCubicMillimeter", resourceCulture);
            }
        }
        
        public static string GramPerDay {
            get {
                return ResourceManager.GetString("GramPerDay", resourceCulture);
            }
        }
        
        public static string GramPerHour {
            get {
                return ResourceManager.GetString("GramPerHour", resourceCulture);
            }
        }
        
        public static string GramPerHourSquareCentimeter {
            get {
                return ResourceManager.GetString("GramPerHourSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GramPerHourSquareMeter {
            get {
                return ResourceManager.GetString("GramPerHourSquareMeter", resourceCulture);
            }
        }
        
        public static string GramPerLiter {
            get {
                return ResourceManager.GetString("GramPerLiter", resourceCulture);
            }
        }
        
        public static string GramPerMinute {
            get {
                return ResourceManager.GetString("GramPerMinute", resourceCulture);
            }
        }
        
        public static string GramPerMinuteSquareCentimeter {
            get {
                return ResourceManager.GetString("GramPerMinuteSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GramPerMinuteSquareMeter {
            get {
                return ResourceManager.GetString("GramPerMinuteSquareMeter", resourceCulture);
            }
        }
        
        public static string GramPerSecond {
            get {
                return ResourceManager.GetString("GramPerSecond", resourceCulture);
            }
        }
        
        public static string GramPerSecondSquareCentimeter {
            get {
                return ResourceManager.GetString("GramPerSecondSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GramPerSecondSquareMeter {
            get {
                return ResourceManager.GetString("GramPerSecondSquareMeter", resourceCulture);
            }
        }
        
        public static string GramPerSquareMeter {
            get {
                return ResourceManager.GetString("GramPerSquareMeter", resourceCulture);
            }
        }
        
        public static string GramSquareCentimeter {
            get {
                return ResourceManager.GetString("GramSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GramSquareMeter {
            get {
                return ResourceManager.GetString("GramSquareMeter", resourceCulture);
            }
        }
        
        public static string GramSquareMillimeter {
            get {
                return ResourceManager.GetString("GramSquareMillimeter", resourceCulture);
            }
        }
        
        public static string Grandtotals {
            get {
                return ResourceManager.GetString("Grandtotals", resourceCulture);
            }
        }
        
        public static string Graphic {
            get {
                return ResourceManager.GetString("Graphic", resourceCulture);
            }
        }
        
        public static string GraphicOptions {
            get {
                return ResourceManager.GetString("GraphicOptions", resourceCulture);
            }
        }
        
        public static string GraphicOptionsChanged {
            get {
                return ResourceManager.GetString("GraphicOptionsChanged", resourceCulture);
            }
        }
        
        public static string GraphicOptionsChangedReason {
            get {
                return ResourceManager.GetString("GraphicOptionsChangedReason", resourceCulture);
            }
        }
        
        public static string GraphicSeriesVisible {
            get {
                return ResourceManager.GetString("GraphicSeriesVisible", resourceCulture);
            }
        }
        
        public static string GreaterOrEqualsSymbol {
            get {
                return ResourceManager.GetString("GreaterOrEqualsSymbol", resourceCulture);
            }
        }
        
        public static string GreaterSymbol {
            get {
                return ResourceManager.GetString("GreaterSymbol", resourceCulture);
            }
        }
        
        public static string GreaterThanSymbol {
            get {
                return ResourceManager.GetString("GreaterThanSymbol", resourceCulture);
            }
        }
        
        public static string Grid {
            get {
                return ResourceManager.GetString("Grid", resourceCulture);
            }
        }
        
        public static string GridColor {
            get {
                return ResourceManager.GetString("GridColor", resourceCulture);
            }
        }
        
        public static string GridEnable {
            get {
                return ResourceManager.GetString("GridEnable", resourceCulture);
            }
        }
        
        public static string GridHorizontalSize {
            get {
                return ResourceManager.GetString("GridHorizontalSize", resourceCulture);
            }
        }
        
        public static string GridSwap {
            get {
                return ResourceManager.GetString("GridSwap", resourceCulture);
            }
        }
        
        public static string GridVerticalSize {
            get {
                return ResourceManager.GetString("GridVerticalSize", resourceCulture);
            }
        }
        
        public static string GrossOperatingTime {
            get {
                return ResourceManager.GetString("GrossOperatingTime", resourceCulture);
            }
        }
        
        public static string GrossWeight {
            get {
                return ResourceManager.GetString("GrossWeight", resourceCulture);
            }
        }
        
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        public static string GroupedByDimensions {
            get {
                return ResourceManager.GetString("GroupedByDimensions", resourceCulture);
            }
        }
        
        public static string GroupedByKPI {
            get {
                return ResourceManager.GetString("GroupedByKPI", resourceCulture);
            }
        }
        
        public static string GroupedTrend {
            get {
                return ResourceManager.GetString("GroupedTrend", resourceCulture);
            }
        }
        
        public static string GroupEnable {
            get {
                return ResourceManager.GetString("GroupEnable", resourceCulture);
            }
        }
        
        public static string GroupFactor {
            get {
                return ResourceManager.GetString("GroupFactor", resourceCulture);
            }
        }
        
        public static string GroupItem {
            get {
                return ResourceManager.GetString("GroupItem", resourceCulture);
            }
        }
        
        public static string GroupItemEnable {
            get {
                return ResourceManager.GetString("GroupItemEnable", resourceCulture);
            }
        }
        
        public static string GroupItemfactor {
            get {
                return ResourceManager.GetString("GroupItemfactor", resourceCulture);
            }
        }
        
        public static string GroupItems {
            get {
                return ResourceManager.GetString("GroupItems", resourceCulture);
            }
        }
        
        public static string GroupKpiAggregated {
            get {
                return ResourceManager.GetString("GroupKpiAggregated", resourceCulture);
            }
        }
        
        public static string GroupNotFound {
            get {
                return ResourceManager.GetString("GroupNotFound", resourceCulture);
            }
        }
        
        public static string GroupOfActivities {
            get {
                return ResourceManager.GetString("GroupOfActivities", resourceCulture);
            }
        }
        
        public static string GroupOptInCommand {
            get {
                return ResourceManager.GetString("GroupOptInCommand", resourceCulture);
            }
        }
        
        public static string GroupOptOutCommand {
            get {
                return ResourceManager.GetString("GroupOptOutCommand", resourceCulture);
            }
        }
        
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        public static string GroupsOfActivities {
            get {
                return ResourceManager.GetString("GroupsOfActivities", resourceCulture);
            }
        }
        
        public static string GroupTime {
            get {
                return ResourceManager.GetString("GroupTime", resourceCulture);
            }
        }
        
        public static string GroupTrendsBy {
            get {
                return ResourceManager.GetString("GroupTrendsBy", resourceCulture);
            }
        }
        
        public static string GrowFont {
            get {
                return ResourceManager.GetString("GrowFont", resourceCulture);
            }
        }
        
        public static string Guest {
            get {
                return ResourceManager.GetString("Guest", resourceCulture);
            }
        }
        
        public static string Guests {
            get {
                return ResourceManager.GetString("Guests", resourceCulture);
            }
        }
        
        public static string Guid {
            get {
                return ResourceManager.GetString("Guid", resourceCulture);
            }
        }
        
        public static string H2O2 {
            get {
                return ResourceManager.GetString("H2O2", resourceCulture);
            }
        }
        
        public static string H2OTotal {
            get {
                return ResourceManager.GetString("H2OTotal", resourceCulture);
            }
        }
        
        public static string H2SO4 {
            get {
                return ResourceManager.GetString("H2SO4", resourceCulture);
            }
        }
        
        public static string Hand {
            get {
                return ResourceManager.GetString("Hand", resourceCulture);
            }
        }
        
        public static string HardMax {
            get {
                return ResourceManager.GetString("HardMax", resourceCulture);
            }
        }
        
        public static string HardMaximum {
            get {
                return ResourceManager.GetString("HardMaximum", resourceCulture);
            }
        }
        
        public static string HardMin {
            get {
                return ResourceManager.GetString("HardMin", resourceCulture);
            }
        }
        
        public static string HardMinimum {
            get {
                return ResourceManager.GetString("HardMinimum", resourceCulture);
            }
        }
        
        public static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        public static string HardwoodKraft {
            get {
                return ResourceManager.GetString("HardwoodKraft", resourceCulture);
            }
        }
        
        public static string HarmonicCursor {
            get {
                return ResourceManager.GetString("HarmonicCursor", resourceCulture);
            }
        }
        
        public static string Harris {
            get {
                return ResourceManager.GetString("Harris", resourceCulture);
            }
        }
        
        public static string HasAutomaticNotes {
            get {
                return ResourceManager.GetString("HasAutomaticNotes", resourceCulture);
            }
        }
        
        public static string HasDetails {
            get {
                return ResourceManager.GetString("HasDetails", resourceCulture);
            }
        }
        
        public static string HasFeedback {
            get {
                return ResourceManager.GetString("HasFeedback", resourceCulture);
            }
        }
        
        public static string HasFilters {
            get {
                return ResourceManager.GetString("HasFilters", resourceCulture);
            }
        }
        
        public static string HasGrade {
            get {
                return ResourceManager.GetString("HasGrade", resourceCulture);
            }
        }
        
        public static string Hashtags {
            get {
                return ResourceManager.GetString("Hashtags", resourceCulture);
            }
        }
        
        public static string HasJustificative {
            get {
                return ResourceManager.GetString("HasJustificative", resourceCulture);
            }
        }
        
        public static string HasLimit {
            get {
                return ResourceManager.GetString("HasLimit", resourceCulture);
            }
        }
        
        public static string HasPendingJustificative {
            get {
                return ResourceManager.GetString("HasPendingJustificative", resourceCulture);
            }
        }
        
        public static string Hazard {
            get {
                return ResourceManager.GetString("Hazard", resourceCulture);
            }
        }
        
        public static string Hazards {
            get {
                return ResourceManager.GetString("Hazards", resourceCulture);
            }
        }
        
        public static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        public static string Headers {
            get {
                return ResourceManager.GetString("Headers", resourceCulture);
            }
        }
        
        public static string HeatMap {
            get {
                return ResourceManager.GetString("HeatMap", resourceCulture);
            }
        }
        
        public static string Hectare {
            get {
                return ResourceManager.GetString("Hectare", resourceCulture);
            }
        }
        
        public static string Hecto {
            get {
                return ResourceManager.GetString("Hecto", resourceCulture);
            }
        }
        
        public static string HectometerPerSquareSecond {
            get {
                return ResourceManager.GetString("HectometerPerSquareSecond", resourceCulture);
            }
        }
        
        public static string Hectopascal {
            get {
                return ResourceManager.GetString("Hectopascal", resourceCulture);
            }
        }
        
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string Hertz {
            get {
                return ResourceManager.GetString("Hertz", resourceCulture);
            }
        }
        
        public static string HexadecimalID {
            get {
                return ResourceManager.GetString("HexadecimalID", resourceCulture);
            }
        }
        
        public static string HiddenFromPublic {
            get {
                return ResourceManager.GetString("HiddenFromPublic", resourceCulture);
            }
        }
        
        public static string HideAllLines {
            get {
                return ResourceManager.GetString("HideAllLines", resourceCulture);
            }
        }
        
        public static string HideAllYAxes {
            get {
                return ResourceManager.GetString("HideAllYAxes", resourceCulture);
            }
        }
        
        public static string HideAnnotations {
            get {
                return ResourceManager.GetString("HideAnnotations", resourceCulture);
            }
        }
        
        public static string HideAxis {
            get {
                return ResourceManager.GetString("HideAxis", resourceCulture);
            }
        }
        
        public static string HideGaps {
            get {
                return ResourceManager.GetString("HideGaps", resourceCulture);
            }
        }
        
        public static string HideHistoric {
            get {
                return ResourceManager.GetString("HideHistoric", resourceCulture);
            }
        }
        
        public static string HideLimits {
            get {
                return ResourceManager.GetString("HideLimits", resourceCulture);
            }
        }
        
        public static string HidePointMarkers {
            get {
                return ResourceManager.GetString("HidePointMarkers", resourceCulture);
            }
        }
        
        public static string HideSimulated {
            get {
                return ResourceManager.GetString("HideSimulated", resourceCulture);
            }
        }
        
        public static string HideTodayLine {
            get {
                return ResourceManager.GetString("HideTodayLine", resourceCulture);
            }
        }
        
        public static string HierarchicalMap {
            get {
                return ResourceManager.GetString("HierarchicalMap", resourceCulture);
            }
        }
        
        public static string HierarchicalProcessStructure {
            get {
                return ResourceManager.GetString("HierarchicalProcessStructure", resourceCulture);
            }
        }
        
        public static string HierarchicalStructure {
            get {
                return ResourceManager.GetString("HierarchicalStructure", resourceCulture);
            }
        }
        
        public static string HierarchicalView {
            get {
                return ResourceManager.GetString("HierarchicalView", resourceCulture);
            }
        }
        
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        public static string HighAboveNominalEvent {
            get {
                return ResourceManager.GetString("HighAboveNominalEvent", resourceCulture);
            }
        }
        
        public static string HighAboveServiceFactorEvent {
            get {
                return ResourceManager.GetString("HighAboveServiceFactorEvent", resourceCulture);
            }
        }
        
        public static string HighAuxiliaryRisk {
            get {
                return ResourceManager.GetString("HighAuxiliaryRisk", resourceCulture);
            }
        }
        
        public static string HighConditionRisk {
            get {
                return ResourceManager.GetString("HighConditionRisk", resourceCulture);
            }
        }
        
        public static string HighDigitalRisk {
            get {
                return ResourceManager.GetString("HighDigitalRisk", resourceCulture);
            }
        }
        
        public static string HigherThanSymbol {
            get {
                return ResourceManager.GetString("HigherThanSymbol", resourceCulture);
            }
        }
        
        public static string HighHighLimit {
            get {
                return ResourceManager.GetString("HighHighLimit", resourceCulture);
            }
        }
        
        public static string HighHighLimitEvent {
            get {
                return ResourceManager.GetString("HighHighLimitEvent", resourceCulture);
            }
        }
        
        public static string HighInspectionRisk {
            get {
                return ResourceManager.GetString("HighInspectionRisk", resourceCulture);
            }
        }
        
        public static string Highlight {
            get {
                return ResourceManager.GetString("Highlight", resourceCulture);
            }
        }
        
        public static string HighlightCriticalPath {
            get {
                return ResourceManager.GetString("HighlightCriticalPath", resourceCulture);
            }
        }
        
        public static string HighLimit {
            get {
                return ResourceManager.GetString("HighLimit", resourceCulture);
            }
        }
        
        public static string HighLimitEvent {
            get {
                return ResourceManager.GetString("HighLimitEvent", resourceCulture);
            }
        }
        
        public static string HighMotorRisk {
            get {
                return ResourceManager.GetString("HighMotorRisk", resourceCulture);
            }
        }
        
        public static string HighNotificationRisk {
            get {
                return ResourceManager.GetString("HighNotificationRisk", resourceCulture);
            }
        }
        
        public static string HighOLPRisk {
            get {
                return ResourceManager.GetString("HighOLPRisk", resourceCulture);
            }
        }
        
        public static string HighPreventativeRisk {
            get {
                return ResourceManager.GetString("HighPreventativeRisk", resourceCulture);
            }
        }
        
        public static string HighProcessRisk {
            get {
                return ResourceManager.GetString("HighProcessRisk", resourceCulture);
            }
        }
        
        public static string HighWorkOrderRisk {
            get {
                return ResourceManager.GetString("HighWorkOrderRisk", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotChart_Bottom10 {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotChart_Bottom10", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotChart_Bottom10Percent {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotChart_Bottom10Percent", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotTable_KPIbyHourOfDaybyDayOfWeek {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotTable_KPIbyHourOfDaybyDayOfWeek", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotTable_KPIbyTagbyDay {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotTable_KPIbyTagbyDay", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotTable_PerformanceKPIbyAreabyDay {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotTable_PerformanceKPIbyAreabyDay", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotTable_PerformanceKPIbyAreabyProcGroup {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotTable_PerformanceKPIbyAreabyProcGroup", resourceCulture);
            }
        }
        
        public static string HIS_KPI_PivotTable_PerformanceKPIbyAreabyWeek {
            get {
                return ResourceManager.GetString("HIS_KPI_PivotTable_PerformanceKPIbyAreabyWeek", resourceCulture);
            }
        }
        
        public static string HIS_Limits_PivotTable_LowerNormalStatus {
            get {
                return ResourceManager.GetString("HIS_Limits_PivotTable_LowerNormalStatus", resourceCulture);
            }
        }
        
        public static string HIS_Limits_PivotTable_LowerSpecificationStatus {
            get {
                return ResourceManager.GetString("HIS_Limits_PivotTable_LowerSpecificationStatus", resourceCulture);
            }
        }
        
        public static string HIS_Limits_PivotTable_UpperNormalStatus {
            get {
                return ResourceManager.GetString("HIS_Limits_PivotTable_UpperNormalStatus", resourceCulture);
            }
        }
        
        public static string HIS_Limits_PivotTable_UpperSpecificationStatus {
            get {
                return ResourceManager.GetString("HIS_Limits_PivotTable_UpperSpecificationStatus", resourceCulture);
            }
        }
        
        public static string Histogram {
            get {
                return ResourceManager.GetString("Histogram", resourceCulture);
            }
        }
        
        public static string Historic {
            get {
                return ResourceManager.GetString("Historic", resourceCulture);
            }
        }
        
        public static string Historical {
            get {
                return ResourceManager.GetString("Historical", resourceCulture);
            }
        }
        
        public static string HistoricalAttachmentManager {
            get {
                return ResourceManager.GetString("HistoricalAttachmentManager", resourceCulture);
            }
        }
        
        public static string HistoricalData {
            get {
                return ResourceManager.GetString("HistoricalData", resourceCulture);
            }
        }
        
        public static string HistoricalDetailed {
            get {
                return ResourceManager.GetString("HistoricalDetailed", resourceCulture);
            }
        }
        
        public static string HistoricalEquipments {
            get {
                return ResourceManager.GetString("HistoricalEquipments", resourceCulture);
            }
        }
        
        public static string HistoricData {
            get {
                return ResourceManager.GetString("HistoricData", resourceCulture);
            }
        }
        
        public static string HMI {
            get {
                return ResourceManager.GetString("HMI", resourceCulture);
            }
        }
        
        public static string Hold {
            get {
                return ResourceManager.GetString("Hold", resourceCulture);
            }
        }
        
        public static string HoldingTime {
            get {
                return ResourceManager.GetString("HoldingTime", resourceCulture);
            }
        }
        
        public static string HoldingTimeAlteration {
            get {
                return ResourceManager.GetString("HoldingTimeAlteration", resourceCulture);
            }
        }
        
        public static string HoldoutMaxCases {
            get {
                return ResourceManager.GetString("HoldoutMaxCases", resourceCulture);
            }
        }
        
        public static string HoldoutMaxPercent {
            get {
                return ResourceManager.GetString("HoldoutMaxPercent", resourceCulture);
            }
        }
        
        public static string HoldoutSeed {
            get {
                return ResourceManager.GetString("HoldoutSeed", resourceCulture);
            }
        }
        
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        
        public static string Homestead {
            get {
                return ResourceManager.GetString("Homestead", resourceCulture);
            }
        }
        
        public static string Horizon {
            get {
                return ResourceManager.GetString("Horizon", resourceCulture);
            }
        }
        
        public static string Horizontal {
            get {
                return ResourceManager.GetString("Horizontal", resourceCulture);
            }
        }
        
        public static string HorizontalAlignment {
            get {
                return ResourceManager.GetString("HorizontalAlignment", resourceCulture);
            }
        }
        
        public static string HorizontalCircularCylinder_EL_CL_EL {
            get {
                return ResourceManager.GetString("HorizontalCircularCylinder_EL_CL_EL", resourceCulture);
            }
        }
        
        public static string HorizontalCircularCylinder_EL_CL_FL {
            get {
                return ResourceManager.GetString("HorizontalCircularCylinder_EL_CL_FL", resourceCulture);
            }
        }
        
        public static string HorizontalCircularCylinder_FL_CL_EL {
            get {
                return ResourceManager.GetString("HorizontalCircularCylinder_FL_CL_EL", resourceCulture);
            }
        }
        
        public static string HorizontalCircularCylinder_FL_CL_FL {
            get {
                return ResourceManager.GetString("HorizontalCircularCylinder_FL_CL_FL", resourceCulture);
            }
        }
        
        public static string HorizontalEllipticalCylinder {
            get {
                return ResourceManager.GetString("HorizontalEllipticalCylinder", resourceCulture);
            }
        }
        
        public static string HorizontalPipe {
            get {
                return ResourceManager.GetString("HorizontalPipe", resourceCulture);
            }
        }
        
        public static string Horsepower {
            get {
                return ResourceManager.GetString("Horsepower", resourceCulture);
            }
        }
        
        public static string Horsepower_boiler {
            get {
                return ResourceManager.GetString("Horsepower_boiler", resourceCulture);
            }
        }
        
        public static string Horsepower_electric {
            get {
                return ResourceManager.GetString("Horsepower_electric", resourceCulture);
            }
        }
        
        public static string Horsepower_hydraulic {
            get {
                return ResourceManager.GetString("Horsepower_hydraulic", resourceCulture);
            }
        }
        
        public static string Horsepower_metric {
            get {
                return ResourceManager.GetString("Horsepower_metric", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHour {
            get {
                return ResourceManager.GetString("Horsepower_metricHour", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerCubicFoot {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerCubicFoot", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerCubicInch {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerCubicInch", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerGallon_UK {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerGallon_UK", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerGallon_US {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerGallon_US", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerOunce {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerOunce", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerOunceDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerOunceDegreeRankine", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerPound {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerPound", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerPoundDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerPoundDegreeRankine", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerSquareFoot {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerSquareFoot", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerSquareInch {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerSquareInch", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerTon_long {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerTon_long", resourceCulture);
            }
        }
        
        public static string Horsepower_metricHourPerTon_short {
            get {
                return ResourceManager.GetString("Horsepower_metricHourPerTon_short", resourceCulture);
            }
        }
        
        public static string Horsepower_metricPerFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Horsepower_metricPerFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string Horsepower_metricPerInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Horsepower_metricPerInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string Horsepower_metricPerSquareFoot {
            get {
                return ResourceManager.GetString("Horsepower_metricPerSquareFoot", resourceCulture);
            }
        }
        
        public static string Horsepower_metricPerSquareInch {
            get {
                return ResourceManager.GetString("Horsepower_metricPerSquareInch", resourceCulture);
            }
        }
        
        public static string Horsepower550 {
            get {
                return ResourceManager.GetString("Horsepower550", resourceCulture);
            }
        }
        
        public static string HorsepowerDayPerAirDryTon_short {
            get {
                return ResourceManager.GetString("HorsepowerDayPerAirDryTon_short", resourceCulture);
            }
        }
        
        public static string HorsepowerHour {
            get {
                return ResourceManager.GetString("HorsepowerHour", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerCubicFoot {
            get {
                return ResourceManager.GetString("HorsepowerHourPerCubicFoot", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerCubicInch {
            get {
                return ResourceManager.GetString("HorsepowerHourPerCubicInch", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerGallon_UK {
            get {
                return ResourceManager.GetString("HorsepowerHourPerGallon_UK", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerGallon_US {
            get {
                return ResourceManager.GetString("HorsepowerHourPerGallon_US", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerOunce {
            get {
                return ResourceManager.GetString("HorsepowerHourPerOunce", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerHourPerOunceDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("HorsepowerHourPerOunceDegreeRankine", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerPound {
            get {
                return ResourceManager.GetString("HorsepowerHourPerPound", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerHourPerPoundDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("HorsepowerHourPerPoundDegreeRankine", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerSquareFoot {
            get {
                return ResourceManager.GetString("HorsepowerHourPerSquareFoot", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerSquareInch {
            get {
                return ResourceManager.GetString("HorsepowerHourPerSquareInch", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerTon_long {
            get {
                return ResourceManager.GetString("HorsepowerHourPerTon_long", resourceCulture);
            }
        }
        
        public static string HorsepowerHourPerTon_short {
            get {
                return ResourceManager.GetString("HorsepowerHourPerTon_short", resourceCulture);
            }
        }
        
        public static string HorsepowerMetricPerSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerMetricPerSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerMetricPerSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerMetricPerSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerPerFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerPerFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerPerInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerPerInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerPerSquareFoot {
            get {
                return ResourceManager.GetString("HorsepowerPerSquareFoot", resourceCulture);
            }
        }
        
        public static string HorsepowerPerSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerPerSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string HorsepowerPerSquareInch {
            get {
                return ResourceManager.GetString("HorsepowerPerSquareInch", resourceCulture);
            }
        }
    }
}
