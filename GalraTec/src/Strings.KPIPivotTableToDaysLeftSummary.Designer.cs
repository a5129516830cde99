namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        public static string CPA_KPI_PivotTable_ModeAndIntegralOfErrorByTag {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_ModeAndIntegralOfErrorByTag", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_ModeAndVariabilityByTag {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_ModeAndVariabilityByTag", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_OutputSaturation {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_OutputSaturation", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_ProcessCapability {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_ProcessCapability", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_SaturatedControl_Valves {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_SaturatedControl-Valves", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_SensorsEvaluation {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_SensorsEvaluation", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_StorageTanks {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_StorageTanks", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_TimeInIdealMode {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_TimeInIdealMode", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_VariabilityByAreaByDay {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_VariabilityByAreaByDay", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_VariabilityByAreaByGroup {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_VariabilityByAreaByGroup", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_VariabilityByAreaByWeek {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_VariabilityByAreaByWeek", resourceCulture);
            }
        }
        
        public static string CPA_KPI_PivotTable_VariabilityByTag {
            get {
                return ResourceManager.GetString("CPA_KPI_PivotTable_VariabilityByTag", resourceCulture);
            }
        }
        
        public static string CPADescription {
            get {
                return ResourceManager.GetString("CPADescription", resourceCulture);
            }
        }
        
        public static string CPAKPILimitGenerationMethod {
            get {
                return ResourceManager.GetString("CPAKPILimitGenerationMethod", resourceCulture);
            }
        }
        
        public static string CpaKpiLimitGenStandardOperationalTime {
            get {
                return ResourceManager.GetString("CpaKpiLimitGenStandardOperationalTime", resourceCulture);
            }
        }
        
        public static string CPAKPITemplate {
            get {
                return ResourceManager.GetString("CPAKPITemplate", resourceCulture);
            }
        }
        
        public static string CPARecommenderEnabled {
            get {
                return ResourceManager.GetString("CPARecommenderEnabled", resourceCulture);
            }
        }
        
        public static string CpaTag {
            get {
                return ResourceManager.GetString("CpaTag", resourceCulture);
            }
        }
        
        public static string CPU {
            get {
                return ResourceManager.GetString("CPU", resourceCulture);
            }
        }
        
        public static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        public static string CreateATag {
            get {
                return ResourceManager.GetString("CreateATag", resourceCulture);
            }
        }
        
        public static string CreateCard {
            get {
                return ResourceManager.GetString("CreateCard", resourceCulture);
            }
        }
        
        public static string CreateChecklist {
            get {
                return ResourceManager.GetString("CreateChecklist", resourceCulture);
            }
        }
        
        public static string CreateConnectorRequired {
            get {
                return ResourceManager.GetString("CreateConnectorRequired", resourceCulture);
            }
        }
        
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        public static string CreatedBy {
            get {
                return ResourceManager.GetString("CreatedBy", resourceCulture);
            }
        }
        
        public static string CreateDefaultBands {
            get {
                return ResourceManager.GetString("CreateDefaultBands", resourceCulture);
            }
        }
        
        public static string CreatedOn {
            get {
                return ResourceManager.GetString("CreatedOn", resourceCulture);
            }
        }
        
        public static string CreatedTimestamp {
            get {
                return ResourceManager.GetString("CreatedTimestamp", resourceCulture);
            }
        }
        
        public static string CreateEditMBLFile {
            get {
                return ResourceManager.GetString("CreateEditMBLFile", resourceCulture);
            }
        }
        
        public static string CreateExtraordinaryRequest {
            get {
                return ResourceManager.GetString("CreateExtraordinaryRequest", resourceCulture);
            }
        }

        public static string CreateFillingPosition {
            get {
                return ResourceManager.GetString("CreateFillingPosition", resourceCulture);
            }
        }
        
        public static string CreateInitialValueWorkflowTransition {
            get {
                return ResourceManager.GetString("CreateInitialValueWorkflowTransition", resourceCulture);
            }
        }
        
        public static string CreateNew {
            get {
                return ResourceManager.GetString("CreateNew", resourceCulture);
            }
        }
        
        public static string CreateRequest {
            get {
                return ResourceManager.GetString("CreateRequest", resourceCulture);
            }
        }
        
        public static string CreateRequestQuestion {
            get {
                return ResourceManager.GetString("CreateRequestQuestion", resourceCulture);
            }
        }
        
        public static string CreateReschedule {
            get {
                return ResourceManager.GetString("CreateReschedule", resourceCulture);
            }
        }
        
        public static string CreateTagsRequired {
            get {
                return ResourceManager.GetString("CreateTagsRequired", resourceCulture);
            }
        }
        
        public static string Creating {
            get {
                return ResourceManager.GetString("Creating", resourceCulture);
            }
        }
        
        public static string CreatingDatabase {
            get {
                return ResourceManager.GetString("CreatingDatabase", resourceCulture);
            }
        }
        
        public static string CreatingMiningModel {
            get {
                return ResourceManager.GetString("CreatingMiningModel", resourceCulture);
            }
        }
        
        public static string CrestFactor {
            get {
                return ResourceManager.GetString("CrestFactor", resourceCulture);
            }
        }
        
        public static string Criteria {
            get {
                return ResourceManager.GetString("Criteria", resourceCulture);
            }
        }
        
        public static string Criterion {
            get {
                return ResourceManager.GetString("Criterion", resourceCulture);
            }
        }
        
        public static string Criticality {
            get {
                return ResourceManager.GetString("Criticality", resourceCulture);
            }
        }
        
        public static string CriticalPath {
            get {
                return ResourceManager.GetString("CriticalPath", resourceCulture);
            }
        }
        
        public static string CriticalPathAbbreviation {
            get {
                return ResourceManager.GetString("CriticalPathAbbreviation", resourceCulture);
            }
        }
        
        public static string CriticalPathTask {
            get {
                return ResourceManager.GetString("CriticalPathTask", resourceCulture);
            }
        }
        
        public static string CriticalSuccessFactor {
            get {
                return ResourceManager.GetString("CriticalSuccessFactor", resourceCulture);
            }
        }
        
        public static string CriticalSuccessFactors {
            get {
                return ResourceManager.GetString("CriticalSuccessFactors", resourceCulture);
            }
        }
        
        public static string Cube {
            get {
                return ResourceManager.GetString("Cube", resourceCulture);
            }
        }
        
        public static string Cubes {
            get {
                return ResourceManager.GetString("Cubes", resourceCulture);
            }
        }
        
        public static string CubicCentimeter {
            get {
                return ResourceManager.GetString("CubicCentimeter", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerDay {
            get {
                return ResourceManager.GetString("CubicCentimeterPerDay", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerGram {
            get {
                return ResourceManager.GetString("CubicCentimeterPerGram", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerHour {
            get {
                return ResourceManager.GetString("CubicCentimeterPerHour", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerKilogram {
            get {
                return ResourceManager.GetString("CubicCentimeterPerKilogram", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerMinute {
            get {
                return ResourceManager.GetString("CubicCentimeterPerMinute", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerSecond {
            get {
                return ResourceManager.GetString("CubicCentimeterPerSecond", resourceCulture);
            }
        }
        
        public static string CubicCentimeterPerTon {
            get {
                return ResourceManager.GetString("CubicCentimeterPerTon", resourceCulture);
            }
        }
        
        public static string CubicDecimeter {
            get {
                return ResourceManager.GetString("CubicDecimeter", resourceCulture);
            }
        }
        
        public static string CubicFoot {
            get {
                return ResourceManager.GetString("CubicFoot", resourceCulture);
            }
        }
        
        public static string CubicFootPerDay {
            get {
                return ResourceManager.GetString("CubicFootPerDay", resourceCulture);
            }
        }
        
        public static string CubicFootPerHour {
            get {
                return ResourceManager.GetString("CubicFootPerHour", resourceCulture);
            }
        }
        
        public static string CubicFootPerMinute {
            get {
                return ResourceManager.GetString("CubicFootPerMinute", resourceCulture);
            }
        }
        
        public static string CubicFootPerOunce {
            get {
                return ResourceManager.GetString("CubicFootPerOunce", resourceCulture);
            }
        }
        
        public static string CubicFootPerPound {
            get {
                return ResourceManager.GetString("CubicFootPerPound", resourceCulture);
            }
        }
        
        public static string CubicFootPerSecond {
            get {
                return ResourceManager.GetString("CubicFootPerSecond", resourceCulture);
            }
        }
        
        public static string CubicFootPerTon_long {
            get {
                return ResourceManager.GetString("CubicFootPerTon_long", resourceCulture);
            }
        }
        
        public static string CubicFootPerTon_short {
            get {
                return ResourceManager.GetString("CubicFootPerTon_short", resourceCulture);
            }
        }
        
        public static string CubicFootPound {
            get {
                return ResourceManager.GetString("CubicFootPound", resourceCulture);
            }
        }
        
        public static string CubicInch {
            get {
                return ResourceManager.GetString("CubicInch", resourceCulture);
            }
        }
        
        public static string CubicInchPerDay {
            get {
                return ResourceManager.GetString("CubicInchPerDay", resourceCulture);
            }
        }
        
        public static string CubicInchPerHour {
            get {
                return ResourceManager.GetString("CubicInchPerHour", resourceCulture);
            }
        }
        
        public static string CubicInchPerMinute {
            get {
                return ResourceManager.GetString("CubicInchPerMinute", resourceCulture);
            }
        }
        
        public static string CubicInchPerOunce {
            get {
                return ResourceManager.GetString("CubicInchPerOunce", resourceCulture);
            }
        }
        
        public static string CubicInchPerPound {
            get {
                return ResourceManager.GetString("CubicInchPerPound", resourceCulture);
            }
        }
        
        public static string CubicInchPerSecond {
            get {
                return ResourceManager.GetString("CubicInchPerSecond", resourceCulture);
            }
        }
        
        public static string CubicInchPerTon_long {
            get {
                return ResourceManager.GetString("CubicInchPerTon_long", resourceCulture);
            }
        }
        
        public static string CubicInchPerTon_short {
            get {
                return ResourceManager.GetString("CubicInchPerTon_short", resourceCulture);
            }
        }
        
        public static string CubicKilometer {
            get {
                return ResourceManager.GetString("CubicKilometer", resourceCulture);
            }
        }
        
        public static string Cubicle {
            get {
                return ResourceManager.GetString("Cubicle", resourceCulture);
            }
        }
        
        public static string CubicMeter {
            get {
                return ResourceManager.GetString("CubicMeter", resourceCulture);
            }
        }
        
        public static string CubicMeterPerDay {
            get {
                return ResourceManager.GetString("CubicMeterPerDay", resourceCulture);
            }
        }
        
        public static string CubicMeterPerGram {
            get {
                return ResourceManager.GetString("CubicMeterPerGram", resourceCulture);
            }
        }
        
        public static string CubicMeterPerHour {
            get {
                return ResourceManager.GetString("CubicMeterPerHour", resourceCulture);
            }
        }
        
        public static string CubicMeterPerKilogram {
            get {
                return ResourceManager.GetString("CubicMeterPerKilogram", resourceCulture);
            }
        }
        
        public static string CubicMeterPerMinute {
            get {
                return ResourceManager.GetString("CubicMeterPerMinute", resourceCulture);
            }
        }
        
        public static string CubicMeterPerSecond {
            get {
                return ResourceManager.GetString("CubicMeterPerSecond", resourceCulture);
            }
        }
        
        public static string CubicMeterPerTon {
            get {
                return ResourceManager.GetString("CubicMeterPerTon", resourceCulture);
            }
        }
        
        public static string CubicMeterSymbol {
            get {
                return ResourceManager.GetString("CubicMeterSymbol", resourceCulture);
            }
        }
        
        public static string CubicMile {
            get {
                return ResourceManager.GetString("CubicMile", resourceCulture);
            }
        }
        
        public static string CubicMillimeter {
            get {
                return ResourceManager.GetString("CubicMillimeter", resourceCulture);
            }
        }
        
        public static string CubicMillimeterPerDay {
            get {
                return ResourceManager.GetString("CubicMillimeterPerDay", resourceCulture);
            }
        }
        
        public static string CubicMillimeterPerHour {
            get {
                return ResourceManager.GetString("CubicMillimeterPerHour", resourceCulture);
            }
        }
        
        public static string CubicMillimeterPerMinute {
            get {
                return ResourceManager.GetString("CubicMillimeterPerMinute", resourceCulture);
            }
        }
        
        public static string CubicMillimeterPerSecond {
            get {
                return ResourceManager.GetString("CubicMillimeterPerSecond", resourceCulture);
            }
        }
        
        public static string CubicYard {
            get {
                return ResourceManager.GetString("CubicYard", resourceCulture);
            }
        }
        
        public static string CubicYardPerDay {
            get {
                return ResourceManager.GetString("CubicYardPerDay", resourceCulture);
            }
        }
        
        public static string CubicYardPerHour {
            get {
                return ResourceManager.GetString("CubicYardPerHour", resourceCulture);
            }
        }
        
        public static string CubicYardPerMinute {
            get {
                return ResourceManager.GetString("CubicYardPerMinute", resourceCulture);
            }
        }
        
        public static string CubicYardPerSecond {
            get {
                return ResourceManager.GetString("CubicYardPerSecond", resourceCulture);
            }
        }
        
        public static string Cubit {
            get {
                return ResourceManager.GetString("Cubit", resourceCulture);
            }
        }
        
        public static string Cuboid {
            get {
                return ResourceManager.GetString("Cuboid", resourceCulture);
            }
        }
        
        public static string Cup_metric {
            get {
                return ResourceManager.GetString("Cup_metric", resourceCulture);
            }
        }
        
        public static string Cup_UK {
            get {
                return ResourceManager.GetString("Cup_UK", resourceCulture);
            }
        }
        
        public static string Cup_US {
            get {
                return ResourceManager.GetString("Cup_US", resourceCulture);
            }
        }
        
        public static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }
        
        public static string CurrentCorrectionFactor {
            get {
                return ResourceManager.GetString("CurrentCorrectionFactor", resourceCulture);
            }
        }
        
        public static string CurrentDelay {
            get {
                return ResourceManager.GetString("CurrentDelay", resourceCulture);
            }
        }
        
        public static string CurrentFrameworkVersion {
            get {
                return ResourceManager.GetString("CurrentFrameworkVersion", resourceCulture);
            }
        }
        
        public static string CurrentGain {
            get {
                return ResourceManager.GetString("CurrentGain", resourceCulture);
            }
        }
        
        public static string CurrentOffset {
            get {
                return ResourceManager.GetString("CurrentOffset", resourceCulture);
            }
        }
        
        public static string CurrentPassword {
            get {
                return ResourceManager.GetString("CurrentPassword", resourceCulture);
            }
        }
        
        public static string CurrentStatus {
            get {
                return ResourceManager.GetString("CurrentStatus", resourceCulture);
            }
        }
        
        public static string CurrentTime {
            get {
                return ResourceManager.GetString("CurrentTime", resourceCulture);
            }
        }
        
        public static string CurrentVersion {
            get {
                return ResourceManager.GetString("CurrentVersion", resourceCulture);
            }
        }
        
        public static string CurrentWindowsVersion {
            get {
                return ResourceManager.GetString("CurrentWindowsVersion", resourceCulture);
            }
        }
        
        public static string Curve {
            get {
                return ResourceManager.GetString("Curve", resourceCulture);
            }
        }
        
        public static string CurvedThreaded {
            get {
                return ResourceManager.GetString("CurvedThreaded", resourceCulture);
            }
        }
        
        public static string CurvedThreadedLongRadius {
            get {
                return ResourceManager.GetString("CurvedThreadedLongRadius", resourceCulture);
            }
        }
        
        public static string CurveFit {
            get {
                return ResourceManager.GetString("CurveFit", resourceCulture);
            }
        }
        
        public static string CurveRangeMax {
            get {
                return ResourceManager.GetString("CurveRangeMax", resourceCulture);
            }
        }
        
        public static string CurveRangeMin {
            get {
                return ResourceManager.GetString("CurveRangeMin", resourceCulture);
            }
        }
        
        public static string CurveTimeConstant {
            get {
                return ResourceManager.GetString("CurveTimeConstant", resourceCulture);
            }
        }
        
        public static string CurveType {
            get {
                return ResourceManager.GetString("CurveType", resourceCulture);
            }
        }
        
        public static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        
        public static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        public static string CustomerArea {
            get {
                return ResourceManager.GetString("CustomerArea", resourceCulture);
            }
        }
        
        public static string CustomerAreaNumber {
            get {
                return ResourceManager.GetString("CustomerAreaNumber", resourceCulture);
            }
        }
        
        public static string CustomerChipperLineCode {
            get {
                return ResourceManager.GetString("CustomerChipperLineCode", resourceCulture);
            }
        }
        
        public static string CustomerCriticality {
            get {
                return ResourceManager.GetString("CustomerCriticality", resourceCulture);
            }
        }
        
        public static string CustomerEquipmentFamilyCod {
            get {
                return ResourceManager.GetString("CustomerEquipmentFamilyCod", resourceCulture);
            }
        }
        
        public static string CustomerExpectation {
            get {
                return ResourceManager.GetString("CustomerExpectation", resourceCulture);
            }
        }
        
        public static string CustomerExpectations {
            get {
                return ResourceManager.GetString("CustomerExpectations", resourceCulture);
            }
        }
        
        public static string CustomerFeedback {
            get {
                return ResourceManager.GetString("CustomerFeedback", resourceCulture);
            }
        }
        
        public static string CustomerMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("CustomerMaintenanceSpecialty", resourceCulture);
            }
        }
        
        public static string CustomerMaintenanceType {
            get {
                return ResourceManager.GetString("CustomerMaintenanceType", resourceCulture);
            }
        }
        
        public static string CustomerName {
            get {
                return ResourceManager.GetString("CustomerName", resourceCulture);
            }
        }
        
        public static string CustomerProcess {
            get {
                return ResourceManager.GetString("CustomerProcess", resourceCulture);
            }
        }
        
        public static string CustomerSpecialty {
            get {
                return ResourceManager.GetString("CustomerSpecialty", resourceCulture);
            }
        }
        
        public static string CustomerSpecialtyType {
            get {
                return ResourceManager.GetString("CustomerSpecialtyType", resourceCulture);
            }
        }
        
        public static string CustomFeed {
            get {
                return ResourceManager.GetString("CustomFeed", resourceCulture);
            }
        }
        
        public static string CustomizePosts {
            get {
                return ResourceManager.GetString("CustomizePosts", resourceCulture);
            }
        }
        
        public static string CustomValue {
            get {
                return ResourceManager.GetString("CustomValue", resourceCulture);
            }
        }
        
        public static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        public static string CutOff {
            get {
                return ResourceManager.GetString("CutOff", resourceCulture);
            }
        }
        
        public static string CuttingTime {
            get {
                return ResourceManager.GetString("CuttingTime", resourceCulture);
            }
        }
        
        public static string CyclePerDay {
            get {
                return ResourceManager.GetString("CyclePerDay", resourceCulture);
            }
        }
        
        public static string CyclePerHour {
            get {
                return ResourceManager.GetString("CyclePerHour", resourceCulture);
            }
        }
        
        public static string CyclePerMinute {
            get {
                return ResourceManager.GetString("CyclePerMinute", resourceCulture);
            }
        }
        
        public static string CyclePerSecond {
            get {
                return ResourceManager.GetString("CyclePerSecond", resourceCulture);
            }
        }
        
        public static string CycleType {
            get {
                return ResourceManager.GetString("CycleType", resourceCulture);
            }
        }
        
        public static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        public static string DailyOption {
            get {
                return ResourceManager.GetString("DailyOption", resourceCulture);
            }
        }
        
        public static string DailyRepeating {
            get {
                return ResourceManager.GetString("DailyRepeating", resourceCulture);
            }
        }
        
        public static string Damping {
            get {
                return ResourceManager.GetString("Damping", resourceCulture);
            }
        }
        
        public static string DarkMode {
            get {
                return ResourceManager.GetString("DarkMode", resourceCulture);
            }
        }
        
        public static string Dashboard {
            get {
                return ResourceManager.GetString("Dashboard", resourceCulture);
            }
        }
        
        public static string Dashboard_Studio {
            get {
                return ResourceManager.GetString("Dashboard Studio", resourceCulture);
            }
        }
        
        public static string DashboardFilter {
            get {
                return ResourceManager.GetString("DashboardFilter", resourceCulture);
            }
        }
        
        public static string DashboardKpi {
            get {
                return ResourceManager.GetString("DashboardKpi", resourceCulture);
            }
        }
        
        public static string DashboardManager {
            get {
                return ResourceManager.GetString("DashboardManager", resourceCulture);
            }
        }
        
        public static string DashboardPlanning {
            get {
                return ResourceManager.GetString("DashboardPlanning", resourceCulture);
            }
        }
        
        public static string Dashboards {
            get {
                return ResourceManager.GetString("Dashboards", resourceCulture);
            }
        }
        
        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        public static string DataAcquisition {
            get {
                return ResourceManager.GetString("DataAcquisition", resourceCulture);
            }
        }
        
        public static string DataAcquisitionProcessing {
            get {
                return ResourceManager.GetString("DataAcquisitionProcessing", resourceCulture);
            }
        }
        
        public static string DataAnalysis {
            get {
                return ResourceManager.GetString("DataAnalysis", resourceCulture);
            }
        }
        
        public static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        public static string DatabaseCommands {
            get {
                return ResourceManager.GetString("DatabaseCommands", resourceCulture);
            }
        }
        
        public static string DatabaseConnectivityCheck {
            get {
                return ResourceManager.GetString("DatabaseConnectivityCheck", resourceCulture);
            }
        }
        
        public static string DatabaseFiles {
            get {
                return ResourceManager.GetString("DatabaseFiles", resourceCulture);
            }
        }
        
        public static string DatabaseManagement {
            get {
                return ResourceManager.GetString("DatabaseManagement", resourceCulture);
            }
        }
        
        public static string DatabaseScripts {
            get {
                return ResourceManager.GetString("DatabaseScripts", resourceCulture);
            }
        }
        
        public static string DataBrowser {
            get {
                return ResourceManager.GetString("DataBrowser", resourceCulture);
            }
        }
        
        public static string DataBrowserBackupServicePath {
            get {
                return ResourceManager.GetString("DataBrowserBackupServicePath", resourceCulture);
            }
        }
        
        public static string DataBrowserDbBackup {
            get {
                return ResourceManager.GetString("DataBrowserDbBackup", resourceCulture);
            }
        }
        
        public static string DataBrowserDbBackupStartTime {
            get {
                return ResourceManager.GetString("DataBrowserDbBackupStartTime", resourceCulture);
            }
        }
        
        public static string DataBrowserDbBackupTargetFolder {
            get {
                return ResourceManager.GetString("DataBrowserDbBackupTargetFolder", resourceCulture);
            }
        }
        
        public static string DataCollector {
            get {
                return ResourceManager.GetString("DataCollector", resourceCulture);
            }
        }
        
        public static string DataEntryTime {
            get {
                return ResourceManager.GetString("DataEntryTime", resourceCulture);
            }
        }
        
        public static string DataExplorer {
            get {
                return ResourceManager.GetString("DataExplorer", resourceCulture);
            }
        }
        
        public static string DataFiltering {
            get {
                return ResourceManager.GetString("DataFiltering", resourceCulture);
            }
        }
        
        public static string DataFor {
            get {
                return ResourceManager.GetString("DataFor", resourceCulture);
            }
        }
        
        public static string DataHandling {
            get {
                return ResourceManager.GetString("DataHandling", resourceCulture);
            }
        }
        
        public static string DataImportManager {
            get {
                return ResourceManager.GetString("DataImportManager", resourceCulture);
            }
        }
        
        public static string DataInterval {
            get {
                return ResourceManager.GetString("DataInterval", resourceCulture);
            }
        }
        
        public static string DataLabeling {
            get {
                return ResourceManager.GetString("DataLabeling", resourceCulture);
            }
        }
        
        public static string DataMining {
            get {
                return ResourceManager.GetString("DataMining", resourceCulture);
            }
        }
        
        public static string DataMiningDisplayNameError {
            get {
                return ResourceManager.GetString("DataMiningDisplayNameError", resourceCulture);
            }
        }
        
        public static string DataMiningModels {
            get {
                return ResourceManager.GetString("DataMiningModels", resourceCulture);
            }
        }
        
        public static string DataMiningWizard {
            get {
                return ResourceManager.GetString("DataMiningWizard", resourceCulture);
            }
        }
        
        public static string DataPartitioning {
            get {
                return ResourceManager.GetString("DataPartitioning", resourceCulture);
            }
        }
        
        public static string DataPartitioningConfiguration {
            get {
                return ResourceManager.GetString("DataPartitioningConfiguration", resourceCulture);
            }
        }
        
        public static string DataPoint {
            get {
                return ResourceManager.GetString("DataPoint", resourceCulture);
            }
        }
        
        public static string DataPointAddressUnique {
            get {
                return ResourceManager.GetString("DataPointAddressUnique", resourceCulture);
            }
        }
        
        public static string DatapointCustomValueTooltip {
            get {
                return ResourceManager.GetString("DatapointCustomValueTooltip", resourceCulture);
            }
        }
        
        public static string DatapointEngHighTooltip {
            get {
                return ResourceManager.GetString("DatapointEngHighTooltip", resourceCulture);
            }
        }
        
        public static string DatapointEngLowTooltip {
            get {
                return ResourceManager.GetString("DatapointEngLowTooltip", resourceCulture);
            }
        }
        
        public static string DatapointFailsafeOptionTooltip {
            get {
                return ResourceManager.GetString("DatapointFailsafeOptionTooltip", resourceCulture);
            }
        }
        
        public static string DatapointInterfaceHighTooltip {
            get {
                return ResourceManager.GetString("DatapointInterfaceHighTooltip", resourceCulture);
            }
        }
        
        public static string DatapointInterfaceLowTooltip {
            get {
                return ResourceManager.GetString("DatapointInterfaceLowTooltip", resourceCulture);
            }
        }
        
        public static string DataPointInUse {
            get {
                return ResourceManager.GetString("DataPointInUse", resourceCulture);
            }
        }
        
        public static string DataPoints {
            get {
                return ResourceManager.GetString("DataPoints", resourceCulture);
            }
        }
        
        public static string DatapointTypeIncompatibleApplications {
            get {
                return ResourceManager.GetString("DatapointTypeIncompatibleApplications", resourceCulture);
            }
        }
        
        public static string DataPointUniqueInController {
            get {
                return ResourceManager.GetString("DataPointUniqueInController", resourceCulture);
            }
        }
        
        public static string DataPreview {
            get {
                return ResourceManager.GetString("DataPreview", resourceCulture);
            }
        }
        
        public static string DataProcessing {
            get {
                return ResourceManager.GetString("DataProcessing", resourceCulture);
            }
        }
        
        public static string DataProtection {
            get {
                return ResourceManager.GetString("DataProtection", resourceCulture);
            }
        }
        
        public static string DataReaderConfiguration {
            get {
                return ResourceManager.GetString("DataReaderConfiguration", resourceCulture);
            }
        }
        
        public static string DataServer {
            get {
                return ResourceManager.GetString("DataServer", resourceCulture);
            }
        }
        
        public static string DataSources {
            get {
                return ResourceManager.GetString("DataSources", resourceCulture);
            }
        }
        
        public static string DataStruture {
            get {
                return ResourceManager.GetString("DataStruture", resourceCulture);
            }
        }
        
        public static string DataType {
            get {
                return ResourceManager.GetString("DataType", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DateMillEntry {
            get {
                return ResourceManager.GetString("DateMillEntry", resourceCulture);
            }
        }
        
        public static string DateMillExit {
            get {
                return ResourceManager.GetString("DateMillExit", resourceCulture);
            }
        }
        
        public static string DateModified {
            get {
                return ResourceManager.GetString("DateModified", resourceCulture);
            }
        }

        public static string DateTimeBypassFilters
        {
            get
            {
                return ResourceManager.GetString("DateTimeBypassFilters", resourceCulture);
            }
        }

        public static string DateTimeMax {
            get {
                return ResourceManager.GetString("DateTimeMax", resourceCulture);
            }
        }
        
        public static string DateTimeMin {
            get {
                return ResourceManager.GetString("DateTimeMin", resourceCulture);
            }
        }
        
        public static string DateTimeRange {
            get {
                return ResourceManager.GetString("DateTimeRange", resourceCulture);
            }
        }
        
        public static string DateTimeRanges {
            get {
                return ResourceManager.GetString("DateTimeRanges", resourceCulture);
            }
        }
        
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        public static string Day_m {
            get {
                return ResourceManager.GetString("Day_m", resourceCulture);
            }
        }
        
        public static string DayAbbreviated {
            get {
                return ResourceManager.GetString("DayAbbreviated", resourceCulture);
            }
        }
        
        public static string DayHours {
            get {
                return ResourceManager.GetString("DayHours", resourceCulture);
            }
        }
        
        public static string DayOfMonth {
            get {
                return ResourceManager.GetString("DayOfMonth", resourceCulture);
            }
        }
        
        public static string DayOfWeek {
            get {
                return ResourceManager.GetString("DayOfWeek", resourceCulture);
            }
        }
        
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        public static string Days_m {
            get {
                return ResourceManager.GetString("Days_m", resourceCulture);
            }
        }
        
        public static string DaysAgo {
            get {
                return ResourceManager.GetString("DaysAgo", resourceCulture);
            }
        }
        
        public static string DaysAhead {
            get {
                return ResourceManager.GetString("DaysAhead", resourceCulture);
            }
        }
        
        public static string DaysInPlace {
            get {
                return ResourceManager.GetString("DaysInPlace", resourceCulture);
            }
        }
        
        public static string DaysLeft {
            get {
                return ResourceManager.GetString("DaysLeft", resourceCulture);
            }
        }
        
        public static string DaysLeftSummary {
            get {
                return ResourceManager.GetString("DaysLeftSummary", resourceCulture);
            }
        }
    }
}
