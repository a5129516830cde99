namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        public static string OunceForcePerHourFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForcePerHourFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForcePerHourInch {
            get {
                return ResourceManager.GetString("OunceForcePerHourInch", resourceCulture);
            }
        }
        
        public static string OunceForcePerHourInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForcePerHourInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForcePerInch {
            get {
                return ResourceManager.GetString("OunceForcePerInch", resourceCulture);
            }
        }
        
        public static string OunceForcePerMinuteFoot {
            get {
                return ResourceManager.GetString("OunceForcePerMinuteFoot", resourceCulture);
            }
        }
        
        public static string OunceForcePerMinuteInch {
            get {
                return ResourceManager.GetString("OunceForcePerMinuteInch", resourceCulture);
            }
        }
        
        public static string OunceForcePerSecondDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForcePerSecondDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForcePerSecondFoot {
            get {
                return ResourceManager.GetString("OunceForcePerSecondFoot", resourceCulture);
            }
        }
        
        public static string OunceForcePerSecondFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForcePerSecondFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForcePerSecondInch {
            get {
                return ResourceManager.GetString("OunceForcePerSecondInch", resourceCulture);
            }
        }
        
        public static string OunceForcePerSecondInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForcePerSecondInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForcePerSquareFoot {
            get {
                return ResourceManager.GetString("OunceForcePerSquareFoot", resourceCulture);
            }
        }
        
        public static string OunceForcePerSquareInch {
            get {
                return ResourceManager.GetString("OunceForcePerSquareInch", resourceCulture);
            }
        }
        
        public static string OunceForceSecondPerSquareFoot {
            get {
                return ResourceManager.GetString("OunceForceSecondPerSquareFoot", resourceCulture);
            }
        }
        
        public static string OunceForceSecondPerSquareInch {
            get {
                return ResourceManager.GetString("OunceForceSecondPerSquareInch", resourceCulture);
            }
        }
        
        public static string OuncePerAirDryTon_short {
            get {
                return ResourceManager.GetString("OuncePerAirDryTon_short", resourceCulture);
            }
        }
        
        public static string OuncePerBoneDryTon_short {
            get {
                return ResourceManager.GetString("OuncePerBoneDryTon_short", resourceCulture);
            }
        }
        
        public static string OuncePerCubicFoot {
            get {
                return ResourceManager.GetString("OuncePerCubicFoot", resourceCulture);
            }
        }
        
        public static string OuncePerCubicInch {
            get {
                return ResourceManager.GetString("OuncePerCubicInch", resourceCulture);
            }
        }
        
        public static string OuncePerCubicYard {
            get {
                return ResourceManager.GetString("OuncePerCubicYard", resourceCulture);
            }
        }
        
        public static string OuncePerDay {
            get {
                return ResourceManager.GetString("OuncePerDay", resourceCulture);
            }
        }
        
        public static string OuncePerGallon_UK {
            get {
                return ResourceManager.GetString("OuncePerGallon_UK", resourceCulture);
            }
        }
        
        public static string OuncePerGallon_US {
            get {
                return ResourceManager.GetString("OuncePerGallon_US", resourceCulture);
            }
        }
        
        public static string OuncePerHour {
            get {
                return ResourceManager.GetString("OuncePerHour", resourceCulture);
            }
        }
        
        public static string OuncePerHourSquareFoot {
            get {
                return ResourceManager.GetString("OuncePerHourSquareFoot", resourceCulture);
            }
        }
        
        public static string OuncePerHourSquareInch {
            get {
                return ResourceManager.GetString("OuncePerHourSquareInch", resourceCulture);
            }
        }
        
        public static string OuncePerMinute {
            get {
                return ResourceManager.GetString("OuncePerMinute", resourceCulture);
            }
        }
        
        public static string OuncePerMinuteSquareFoot {
            get {
                return ResourceManager.GetString("OuncePerMinuteSquareFoot", resourceCulture);
            }
        }
        
        public static string OuncePerMinuteSquareInch {
            get {
                return ResourceManager.GetString("OuncePerMinuteSquareInch", resourceCulture);
            }
        }
        
        public static string OuncePerSecond {
            get {
                return ResourceManager.GetString("OuncePerSecond", resourceCulture);
            }
        }
        
        public static string OuncePerSecondSquareFoot {
            get {
                return ResourceManager.GetString("OuncePerSecondSquareFoot", resourceCulture);
            }
        }
        
        public static string OuncePerSecondSquareInch {
            get {
                return ResourceManager.GetString("OuncePerSecondSquareInch", resourceCulture);
            }
        }
        
        public static string OunceSquareFoot {
            get {
                return ResourceManager.GetString("OunceSquareFoot", resourceCulture);
            }
        }
        
        public static string OunceSquareInch {
            get {
                return ResourceManager.GetString("OunceSquareInch", resourceCulture);
            }
        }
        
        public static string Out {
            get {
                return ResourceManager.GetString("Out", resourceCulture);
            }
        }
        
        public static string OUT0 {
            get {
                return ResourceManager.GetString("OUT0", resourceCulture);
            }
        }
        
        public static string Outage {
            get {
                return ResourceManager.GetString("Outage", resourceCulture);
            }
        }
        
        public static string Outages {
            get {
                return ResourceManager.GetString("Outages", resourceCulture);
            }
        }
        
        public static string OutageStrategy {
            get {
                return ResourceManager.GetString("OutageStrategy", resourceCulture);
            }
        }
        
        public static string Outbound {
            get {
                return ResourceManager.GetString("Outbound", resourceCulture);
            }
        }
        
        public static string OutDateApp {
            get {
                return ResourceManager.GetString("OutDateApp", resourceCulture);
            }
        }
        
        public static string Outdated {
            get {
                return ResourceManager.GetString("Outdated", resourceCulture);
            }
        }
        
        public static string Outlet {
            get {
                return ResourceManager.GetString("Outlet", resourceCulture);
            }
        }
        
        public static string OutOf {
            get {
                return ResourceManager.GetString("OutOf", resourceCulture);
            }
        }
        
        public static string OutOfService {
            get {
                return ResourceManager.GetString("OutOfService", resourceCulture);
            }
        }
        
        public static string OutOfServiceOption {
            get {
                return ResourceManager.GetString("OutOfServiceOption", resourceCulture);
            }
        }
        
        public static string Outperform {
            get {
                return ResourceManager.GetString("Outperform", resourceCulture);
            }
        }
        
        public static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        public static string Output_Unit {
            get {
                return ResourceManager.GetString("Output_Unit", resourceCulture);
            }
        }
        
        public static string OutputChanges {
            get {
                return ResourceManager.GetString("OutputChanges", resourceCulture);
            }
        }
        
        public static string OutputCPK {
            get {
                return ResourceManager.GetString("OutputCPK", resourceCulture);
            }
        }
        
        public static string OutputDisturbance {
            get {
                return ResourceManager.GetString("OutputDisturbance", resourceCulture);
            }
        }
        
        public static string OutputFlow {
            get {
                return ResourceManager.GetString("OutputFlow", resourceCulture);
            }
        }
        
        public static string OutputLowerSaturationTime {
            get {
                return ResourceManager.GetString("OutputLowerSaturationTime", resourceCulture);
            }
        }
        
        public static string OutputOutOfLimitsTime {
            get {
                return ResourceManager.GetString("OutputOutOfLimitsTime", resourceCulture);
            }
        }
        
        public static string OutputOutOfRangeLimitsTime {
            get {
                return ResourceManager.GetString("OutputOutOfRangeLimitsTime", resourceCulture);
            }
        }
        
        public static string OutputReversals {
            get {
                return ResourceManager.GetString("OutputReversals", resourceCulture);
            }
        }
        
        public static string Outputs {
            get {
                return ResourceManager.GetString("Outputs", resourceCulture);
            }
        }
        
        public static string OutputSaturationTime {
            get {
                return ResourceManager.GetString("OutputSaturationTime", resourceCulture);
            }
        }
        
        public static string OutputTravel {
            get {
                return ResourceManager.GetString("OutputTravel", resourceCulture);
            }
        }
        
        public static string OutputTravelOverRange {
            get {
                return ResourceManager.GetString("OutputTravelOverRange", resourceCulture);
            }
        }
        
        public static string OutputUpperSaturationTime {
            get {
                return ResourceManager.GetString("OutputUpperSaturationTime", resourceCulture);
            }
        }
        
        public static string OutputVariability {
            get {
                return ResourceManager.GetString("OutputVariability", resourceCulture);
            }
        }
        
        public static string OutsideColor {
            get {
                return ResourceManager.GetString("OutsideColor", resourceCulture);
            }
        }
        
        public static string OutZero {
            get {
                return ResourceManager.GetString("OutZero", resourceCulture);
            }
        }
        
        public static string Overall {
            get {
                return ResourceManager.GetString("Overall", resourceCulture);
            }
        }
        
        public static string OverallAccelerationPKMax {
            get {
                return ResourceManager.GetString("OverallAccelerationPKMax", resourceCulture);
            }
        }
        
        public static string OverallAccelerationPKMin {
            get {
                return ResourceManager.GetString("OverallAccelerationPKMin", resourceCulture);
            }
        }
        
        public static string OverallRisk {
            get {
                return ResourceManager.GetString("OverallRisk", resourceCulture);
            }
        }
        
        public static string OverallVibrationType {
            get {
                return ResourceManager.GetString("OverallVibrationType", resourceCulture);
            }
        }
        
        public static string Overdetection {
            get {
                return ResourceManager.GetString("Overdetection", resourceCulture);
            }
        }
        
        public static string Overshoot {
            get {
                return ResourceManager.GetString("Overshoot", resourceCulture);
            }
        }
        
        public static string Overview {
            get {
                return ResourceManager.GetString("Overview", resourceCulture);
            }
        }
        
        public static string OverviewOfProcesses {
            get {
                return ResourceManager.GetString("OverviewOfProcesses", resourceCulture);
            }
        }
        
        public static string Owner {
            get {
                return ResourceManager.GetString("Owner", resourceCulture);
            }
        }
        
        public static string OwnerRequiredMsg {
            get {
                return ResourceManager.GetString("OwnerRequiredMsg", resourceCulture);
            }
        }
        
        public static string Pace {
            get {
                return ResourceManager.GetString("Pace", resourceCulture);
            }
        }
        
        public static string PackagesReceived {
            get {
                return ResourceManager.GetString("PackagesReceived", resourceCulture);
            }
        }
        
        public static string Page {
            get {
                return ResourceManager.GetString("Page", resourceCulture);
            }
        }
        
        public static string Pages {
            get {
                return ResourceManager.GetString("Pages", resourceCulture);
            }
        }
        
        public static string Palm {
            get {
                return ResourceManager.GetString("Palm", resourceCulture);
            }
        }
        
        public static string Pan {
            get {
                return ResourceManager.GetString("Pan", resourceCulture);
            }
        }
        
        public static string PanningDirection {
            get {
                return ResourceManager.GetString("PanningDirection", resourceCulture);
            }
        }
        
        public static string PaperMachine {
            get {
                return ResourceManager.GetString("PaperMachine", resourceCulture);
            }
        }
        
        public static string PaperType {
            get {
                return ResourceManager.GetString("PaperType", resourceCulture);
            }
        }
        
        public static string Parabolic {
            get {
                return ResourceManager.GetString("Parabolic", resourceCulture);
            }
        }
        
        public static string Paragraph {
            get {
                return ResourceManager.GetString("Paragraph", resourceCulture);
            }
        }
        
        public static string ParallelFlow {
            get {
                return ResourceManager.GetString("ParallelFlow", resourceCulture);
            }
        }
        
        public static string Parameter {
            get {
                return ResourceManager.GetString("Parameter", resourceCulture);
            }
        }
        
        public static string ParameterChanges {
            get {
                return ResourceManager.GetString("ParameterChanges", resourceCulture);
            }
        }
        
        public static string Parameters {
            get {
                return ResourceManager.GetString("Parameters", resourceCulture);
            }
        }
        
        public static string ParameterType {
            get {
                return ResourceManager.GetString("ParameterType", resourceCulture);
            }
        }
        
        public static string Parent {
            get {
                return ResourceManager.GetString("Parent", resourceCulture);
            }
        }
        
        public static string ParentWorkCenter {
            get {
                return ResourceManager.GetString("ParentWorkCenter", resourceCulture);
            }
        }
        
        public static string Partial {
            get {
                return ResourceManager.GetString("Partial", resourceCulture);
            }
        }
        
        public static string ParticipationLevel {
            get {
                return ResourceManager.GetString("ParticipationLevel", resourceCulture);
            }
        }
        
        public static string ParticipationPlace {
            get {
                return ResourceManager.GetString("ParticipationPlace", resourceCulture);
            }
        }
        
        public static string PartPerBillion {
            get {
                return ResourceManager.GetString("PartPerBillion", resourceCulture);
            }
        }
        
        public static string PartPerMillion {
            get {
                return ResourceManager.GetString("PartPerMillion", resourceCulture);
            }
        }
        
        public static string Pascal {
            get {
                return ResourceManager.GetString("Pascal", resourceCulture);
            }
        }
        
        public static string PascalHour {
            get {
                return ResourceManager.GetString("PascalHour", resourceCulture);
            }
        }
        
        public static string PascalMinute {
            get {
                return ResourceManager.GetString("PascalMinute", resourceCulture);
            }
        }
        
        public static string PascalSecond {
            get {
                return ResourceManager.GetString("PascalSecond", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string PasswordComplexityEnabled {
            get {
                return ResourceManager.GetString("PasswordComplexityEnabled", resourceCulture);
            }
        }
        
        public static string PasswordConfirmationMismatchMsg {
            get {
                return ResourceManager.GetString("PasswordConfirmationMismatchMsg", resourceCulture);
            }
        }
        
        public static string PasswordHidden {
            get {
                return ResourceManager.GetString("PasswordHidden", resourceCulture);
            }
        }
        
        public static string PasswordMissingComplexity {
            get {
                return ResourceManager.GetString("PasswordMissingComplexity", resourceCulture);
            }
        }
        
        public static string PasswordMustBeDifferentPrevious {
            get {
                return ResourceManager.GetString("PasswordMustBeDifferentPrevious", resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        public static string PastTime {
            get {
                return ResourceManager.GetString("PastTime", resourceCulture);
            }
        }
        
        public static string Path {
            get {
                return ResourceManager.GetString("Path", resourceCulture);
            }
        }
        
        public static string PCS {
            get {
                return ResourceManager.GetString("PCS", resourceCulture);
            }
        }
        
        public static string PeakCount {
            get {
                return ResourceManager.GetString("PeakCount", resourceCulture);
            }
        }
        
        public static string Peck_UK {
            get {
                return ResourceManager.GetString("Peck_UK", resourceCulture);
            }
        }
        
        public static string Peck_US {
            get {
                return ResourceManager.GetString("Peck_US", resourceCulture);
            }
        }
        
        public static string Pencil {
            get {
                return ResourceManager.GetString("Pencil", resourceCulture);
            }
        }
        
        public static string Pending {
            get {
                return ResourceManager.GetString("Pending", resourceCulture);
            }
        }
        
        public static string PendingApproval {
            get {
                return ResourceManager.GetString("PendingApproval", resourceCulture);
            }
        }
        
        public static string PendingChangesExists {
            get {
                return ResourceManager.GetString("PendingChangesExists", resourceCulture);
            }
        }
        
        public static string PendingChangesLossConfirmation {
            get {
                return ResourceManager.GetString("PendingChangesLossConfirmation", resourceCulture);
            }
        }
        
        public static string PendingChangesPostDiscardConfirmation {
            get {
                return ResourceManager.GetString("PendingChangesPostDiscardConfirmation", resourceCulture);
            }
        }
        
        public static string PendingDetail {
            get {
                return ResourceManager.GetString("PendingDetail", resourceCulture);
            }
        }
        
        public static string PendingDuplicated {
            get {
                return ResourceManager.GetString("PendingDuplicated", resourceCulture);
            }
        }
        
        public static string PendingMode {
            get {
                return ResourceManager.GetString("PendingMode", resourceCulture);
            }
        }
        
        public static string PendingModeDulicated {
            get {
                return ResourceManager.GetString("PendingModeDulicated", resourceCulture);
            }
        }
        
        public static string PendingRisk {
            get {
                return ResourceManager.GetString("PendingRisk", resourceCulture);
            }
        }
        
        public static string PendingRiskDuplicated {
            get {
                return ResourceManager.GetString("PendingRiskDuplicated", resourceCulture);
            }
        }
        
        public static string PendingRiskMode {
            get {
                return ResourceManager.GetString("PendingRiskMode", resourceCulture);
            }
        }
        
        public static string PendingRiskModeDuplicated {
            get {
                return ResourceManager.GetString("PendingRiskModeDuplicated", resourceCulture);
            }
        }
        
        public static string People {
            get {
                return ResourceManager.GetString("People", resourceCulture);
            }
        }
        
        public static string Percent {
            get {
                return ResourceManager.GetString("Percent", resourceCulture);
            }
        }
        
        public static string Percentage {
            get {
                return ResourceManager.GetString("Percentage", resourceCulture);
            }
        }
        
        public static string PercentageByWeight {
            get {
                return ResourceManager.GetString("PercentageByWeight", resourceCulture);
            }
        }
        
        public static string PercentageCorrective {
            get {
                return ResourceManager.GetString("PercentageCorrective", resourceCulture);
            }
        }
        
        public static string PercentageDistribution {
            get {
                return ResourceManager.GetString("PercentageDistribution", resourceCulture);
            }
        }
        
        public static string PercentageOfWorkHoursInProject {
            get {
                return ResourceManager.GetString("PercentageOfWorkHoursInProject", resourceCulture);
            }
        }
        
        public static string PercentagePredictive {
            get {
                return ResourceManager.GetString("PercentagePredictive", resourceCulture);
            }
        }
        
        public static string PercentagePreventive {
            get {
                return ResourceManager.GetString("PercentagePreventive", resourceCulture);
            }
        }
        
        public static string PercentComplete {
            get {
                return ResourceManager.GetString("PercentComplete", resourceCulture);
            }
        }
        
        public static string PercentExecuted {
            get {
                return ResourceManager.GetString("PercentExecuted", resourceCulture);
            }
        }
        
        public static string PercentHours {
            get {
                return ResourceManager.GetString("PercentHours", resourceCulture);
            }
        }
        
        public static string PercentOfTime {
            get {
                return ResourceManager.GetString("PercentOfTime", resourceCulture);
            }
        }
        
        public static string PercentSymbol {
            get {
                return ResourceManager.GetString("PercentSymbol", resourceCulture);
            }
        }
        
        public static string Performance {
            get {
                return ResourceManager.GetString("Performance", resourceCulture);
            }
        }
        
        public static string PerformanceByArea {
            get {
                return ResourceManager.GetString("PerformanceByArea", resourceCulture);
            }
        }
        
        public static string PerformanceKpi {
            get {
                return ResourceManager.GetString("PerformanceKpi", resourceCulture);
            }
        }
        
        public static string PerformanceKpiEnabled {
            get {
                return ResourceManager.GetString("PerformanceKpiEnabled", resourceCulture);
            }
        }
        
        public static string PerformanceKpiProcessor {
            get {
                return ResourceManager.GetString("PerformanceKpiProcessor", resourceCulture);
            }
        }
        
        public static string PerformanceManagement {
            get {
                return ResourceManager.GetString("PerformanceManagement", resourceCulture);
            }
        }
        
        public static string PerformanceMonitor {
            get {
                return ResourceManager.GetString("PerformanceMonitor", resourceCulture);
            }
        }
        
        public static string PerformanceMonitoring {
            get {
                return ResourceManager.GetString("PerformanceMonitoring", resourceCulture);
            }
        }
        
        public static string PerformanceScoreConfiguration {
            get {
                return ResourceManager.GetString("PerformanceScoreConfiguration", resourceCulture);
            }
        }
        
        public static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }
        
        public static string Period1 {
            get {
                return ResourceManager.GetString("Period1", resourceCulture);
            }
        }
        
        public static string Period2 {
            get {
                return ResourceManager.GetString("Period2", resourceCulture);
            }
        }
        
        public static string Periodic {
            get {
                return ResourceManager.GetString("Periodic", resourceCulture);
            }
        }
        
        public static string PeriodicalEvery {
            get {
                return ResourceManager.GetString("PeriodicalEvery", resourceCulture);
            }
        }
        
        public static string Periodically {
            get {
                return ResourceManager.GetString("Periodically", resourceCulture);
            }
        }
        
        public static string Periodicity {
            get {
                return ResourceManager.GetString("Periodicity", resourceCulture);
            }
        }
        
        public static string PeriodicPredictionTagNameDescription {
            get {
                return ResourceManager.GetString("PeriodicPredictionTagNameDescription", resourceCulture);
            }
        }
        
        public static string PeriodMinutes {
            get {
                return ResourceManager.GetString("PeriodMinutes", resourceCulture);
            }
        }
        
        public static string Periods {
            get {
                return ResourceManager.GetString("Periods", resourceCulture);
            }
        }
        
        public static string Perm_metric0C {
            get {
                return ResourceManager.GetString("Perm_metric0C", resourceCulture);
            }
        }
        
        public static string Perm_metric20C {
            get {
                return ResourceManager.GetString("Perm_metric20C", resourceCulture);
            }
        }
        
        public static string Perm_US32F {
            get {
                return ResourceManager.GetString("Perm_US32F", resourceCulture);
            }
        }
        
        public static string Perm_US60F {
            get {
                return ResourceManager.GetString("Perm_US60F", resourceCulture);
            }
        }
        
        public static string Perm0C {
            get {
                return ResourceManager.GetString("Perm0C", resourceCulture);
            }
        }
        
        public static string Perm20C {
            get {
                return ResourceManager.GetString("Perm20C", resourceCulture);
            }
        }
        
        public static string PermanentChanges {
            get {
                return ResourceManager.GetString("PermanentChanges", resourceCulture);
            }
        }
        
        public static string Permission {
            get {
                return ResourceManager.GetString("Permission", resourceCulture);
            }
        }
        
        public static string PermissionLevel {
            get {
                return ResourceManager.GetString("PermissionLevel", resourceCulture);
            }
        }
        
        public static string Permissions {
            get {
                return ResourceManager.GetString("Permissions", resourceCulture);
            }
        }
        
        public static string PeroxideDoseToPeroxideBleaching {
            get {
                return ResourceManager.GetString("PeroxideDoseToPeroxideBleaching", resourceCulture);
            }
        }
        
        public static string PerPeriodView {
            get {
                return ResourceManager.GetString("PerPeriodView", resourceCulture);
            }
        }
        
        public static string PerProcessView {
            get {
                return ResourceManager.GetString("PerProcessView", resourceCulture);
            }
        }
        
        public static string PersistingModelInDatabase {
            get {
                return ResourceManager.GetString("PersistingModelInDatabase", resourceCulture);
            }
        }
        
        public static string PersonalProtectiveEquipment {
            get {
                return ResourceManager.GetString("PersonalProtectiveEquipment", resourceCulture);
            }
        }
        
        public static string Perspective {
            get {
                return ResourceManager.GetString("Perspective", resourceCulture);
            }
        }
        
        public static string Perspectives {
            get {
                return ResourceManager.GetString("Perspectives", resourceCulture);
            }
        }
        
        public static string Peta {
            get {
                return ResourceManager.GetString("Peta", resourceCulture);
            }
        }
        
        public static string Petapascal {
            get {
                return ResourceManager.GetString("Petapascal", resourceCulture);
            }
        }
        
        public static string Pferdestarke {
            get {
                return ResourceManager.GetString("Pferdestarke", resourceCulture);
            }
        }
        
        public static string Phase {
            get {
                return ResourceManager.GetString("Phase", resourceCulture);
            }
        }
        
        public static string PhoneBook {
            get {
                return ResourceManager.GetString("PhoneBook", resourceCulture);
            }
        }
        
        public static string PhoneNumber {
            get {
                return ResourceManager.GetString("PhoneNumber", resourceCulture);
            }
        }
        
        public static string PhotoGallery {
            get {
                return ResourceManager.GetString("PhotoGallery", resourceCulture);
            }
        }
        
        public static string PI {
            get {
                return ResourceManager.GetString("PI", resourceCulture);
            }
        }
        
        public static string PickAudio {
            get {
                return ResourceManager.GetString("PickAudio", resourceCulture);
            }
        }
        
        public static string PickFile {
            get {
                return ResourceManager.GetString("PickFile", resourceCulture);
            }
        }
        
        public static string PickImage {
            get {
                return ResourceManager.GetString("PickImage", resourceCulture);
            }
        }
        
        public static string PickVideo {
            get {
                return ResourceManager.GetString("PickVideo", resourceCulture);
            }
        }
        
        public static string Pico {
            get {
                return ResourceManager.GetString("Pico", resourceCulture);
            }
        }
        
        public static string PicometerPerSquareSecond {
            get {
                return ResourceManager.GetString("PicometerPerSquareSecond", resourceCulture);
            }
        }
        
        public static string Picopascal {
            get {
                return ResourceManager.GetString("Picopascal", resourceCulture);
            }
        }
        
        public static string PID {
            get {
                return ResourceManager.GetString("PID", resourceCulture);
            }
        }
        
        public static string PIDState {
            get {
                return ResourceManager.GetString("PIDState", resourceCulture);
            }
        }
        
        public static string PIDTune {
            get {
                return ResourceManager.GetString("PIDTune", resourceCulture);
            }
        }
        
        public static string PIDTuneDescription {
            get {
                return ResourceManager.GetString("PIDTuneDescription", resourceCulture);
            }
        }
        
        public static string Pint_UK {
            get {
                return ResourceManager.GetString("Pint_UK", resourceCulture);
            }
        }
        
        public static string Pint_US {
            get {
                return ResourceManager.GetString("Pint_US", resourceCulture);
            }
        }
        
        public static string PISDKNotInstalled {
            get {
                return ResourceManager.GetString("PISDKNotInstalled", resourceCulture);
            }
        }
        
        public static string PitStopControl {
            get {
                return ResourceManager.GetString("PitStopControl", resourceCulture);
            }
        }
        
        public static string PivotChart {
            get {
                return ResourceManager.GetString("PivotChart", resourceCulture);
            }
        }
        
        public static string PivotTable {
            get {
                return ResourceManager.GetString("PivotTable", resourceCulture);
            }
        }
        
        public static string PivotTableDetail {
            get {
                return ResourceManager.GetString("PivotTableDetail", resourceCulture);
            }
        }
        
        public static string Placement {
            get {
                return ResourceManager.GetString("Placement", resourceCulture);
            }
        }
        
        public static string Plan {
            get {
                return ResourceManager.GetString("Plan", resourceCulture);
            }
        }
        
        public static string Planned {
            get {
                return ResourceManager.GetString("Planned", resourceCulture);
            }
        }
        
        public static string PlannedCount {
            get {
                return ResourceManager.GetString("PlannedCount", resourceCulture);
            }
        }
        
        public static string PlannedDate {
            get {
                return ResourceManager.GetString("PlannedDate", resourceCulture);
            }
        }
        
        public static string PlannedHours {
            get {
                return ResourceManager.GetString("PlannedHours", resourceCulture);
            }
        }
        
        public static string PlannedProduction {
            get {
                return ResourceManager.GetString("PlannedProduction", resourceCulture);
            }
        }
        
        public static string PlannedProductionDown {
            get {
                return ResourceManager.GetString("PlannedProductionDown", resourceCulture);
            }
        }
        
        public static string PlannedRoutesByDayChart {
            get {
                return ResourceManager.GetString("PlannedRoutesByDayChart", resourceCulture);
            }
        }
        
        public static string PlannedRoutesByMonthChart {
            get {
                return ResourceManager.GetString("PlannedRoutesByMonthChart", resourceCulture);
            }
        }
        
        public static string PlannedRoutesByWeekChart {
            get {
                return ResourceManager.GetString("PlannedRoutesByWeekChart", resourceCulture);
            }
        }
        
        public static string PlannedRoutesChart {
            get {
                return ResourceManager.GetString("PlannedRoutesChart", resourceCulture);
            }
        }
        
        public static string PlannedRoutesFinished {
            get {
                return ResourceManager.GetString("PlannedRoutesFinished", resourceCulture);
            }
        }
        
        public static string PlannedShutdown {
            get {
                return ResourceManager.GetString("PlannedShutdown", resourceCulture);
            }
        }
        
        public static string PlannedShutdownManagement {
            get {
                return ResourceManager.GetString("PlannedShutdownManagement", resourceCulture);
            }
        }
        
        public static string Planning {
            get {
                return ResourceManager.GetString("Planning", resourceCulture);
            }
        }
        
        public static string PlanningAndFeedback {
            get {
                return ResourceManager.GetString("PlanningAndFeedback", resourceCulture);
            }
        }
        
        public static string PlanningGroup {
            get {
                return ResourceManager.GetString("PlanningGroup", resourceCulture);
            }
        }
        
        public static string PLC {
            get {
                return ResourceManager.GetString("PLC", resourceCulture);
            }
        }
        
        public static string PleaseAddComment {
            get {
                return ResourceManager.GetString("PleaseAddComment", resourceCulture);
            }
        }
        
        public static string PleaseChangePassword {
            get {
                return ResourceManager.GetString("PleaseChangePassword", resourceCulture);
            }
        }
        
        public static string PleaseCheckDirectoryXForLogs {
            get {
                return ResourceManager.GetString("PleaseCheckDirectoryXForLogs", resourceCulture);
            }
        }
        
        public static string PleaseCheckFields {
            get {
                return ResourceManager.GetString("PleaseCheckFields", resourceCulture);
            }
        }
        
        public static string PleaseCheckLocationField {
            get {
                return ResourceManager.GetString("PleaseCheckLocationField", resourceCulture);
            }
        }
        
        public static string PleaseCheckYourConfiguration {
            get {
                return ResourceManager.GetString("PleaseCheckYourConfiguration", resourceCulture);
            }
        }
        
        public static string PleaseCreateAList {
            get {
                return ResourceManager.GetString("PleaseCreateAList", resourceCulture);
            }
        }
        
        public static string PleaseCreateNewBoard {
            get {
                return ResourceManager.GetString("PleaseCreateNewBoard", resourceCulture);
            }
        }
        
        public static string PleaseSelectAComponentAndATagList {
            get {
                return ResourceManager.GetString("PleaseSelectAComponentAndATagList", resourceCulture);
            }
        }
        
        public static string PleaseSelectATagList {
            get {
                return ResourceManager.GetString("PleaseSelectATagList", resourceCulture);
            }
        }
        
        public static string PleaseSelectJustOneItem {
            get {
                return ResourceManager.GetString("PleaseSelectJustOneItem", resourceCulture);
            }
        }
        
        public static string PleaseSelectOneItem {
            get {
                return ResourceManager.GetString("PleaseSelectOneItem", resourceCulture);
            }
        }
        
        public static string PleaseSelectProject {
            get {
                return ResourceManager.GetString("PleaseSelectProject", resourceCulture);
            }
        }
        
        public static string PleaseSelectTemplateReport {
            get {
                return ResourceManager.GetString("PleaseSelectTemplateReport", resourceCulture);
            }
        }
        
        public static string PleaseTryAgain {
            get {
                return ResourceManager.GetString("PleaseTryAgain", resourceCulture);
            }
        }
        
        public static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        public static string PlusNinety {
            get {
                return ResourceManager.GetString("PlusNinety", resourceCulture);
            }
        }
        
        public static string PlusSeven {
            get {
                return ResourceManager.GetString("PlusSeven", resourceCulture);
            }
        }
        
        public static string PlusThirty {
            get {
                return ResourceManager.GetString("PlusThirty", resourceCulture);
            }
        }
        
        public static string PM {
            get {
                return ResourceManager.GetString("PM", resourceCulture);
            }
        }
    }
}
