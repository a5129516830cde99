namespace GalraTec {
    /// <summary>
    ///   Uma classe de recurso fortemente tipada para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen
    // novamente, ou recompile o VS.
    public partial class Strings {

        public static string HorsepowerPerSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("HorsepowerPerSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string Host {
            get {
                return ResourceManager.GetString("Host", resourceCulture);
            }
        }

        public static string HostCPUUsage {
            get {
                return ResourceManager.GetString("HostCPUUsage", resourceCulture);
            }
        }

        public static string HostName {
            get {
                return ResourceManager.GetString("HostName", resourceCulture);
            }
        }

        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }

        public static string HourAbbreviated {
            get {
                return ResourceManager.GetString("HourAbbreviated", resourceCulture);
            }
        }

        public static string HourlyRepeating {
            get {
                return ResourceManager.GetString("HourlyRepeating", resourceCulture);
            }
        }

        public static string HourMillEntry {
            get {
                return ResourceManager.GetString("HourMillEntry", resourceCulture);
            }
        }

        public static string HourMillExit {
            get {
                return ResourceManager.GetString("HourMillExit", resourceCulture);
            }
        }
        
        public static string HourOfDay {
            get {
                return ResourceManager.GetString("HourOfDay", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string HoursLeft {
            get {
                return ResourceManager.GetString("HoursLeft", resourceCulture);
            }
        }
        
        public static string HoursMoreThan30Alarms {
            get {
                return ResourceManager.GetString("HoursMoreThan30Alarms", resourceCulture);
            }
        }
        
        public static string HoursOverWorkOrder {
            get {
                return ResourceManager.GetString("HoursOverWorkOrder", resourceCulture);
            }
        }
        
        public static string HoursPerWeek {
            get {
                return ResourceManager.GetString("HoursPerWeek", resourceCulture);
            }
        }
        
        public static string HourSymbol {
            get {
                return ResourceManager.GetString("HourSymbol", resourceCulture);
            }
        }
        
        public static string HourUnit {
            get {
                return ResourceManager.GetString("HourUnit", resourceCulture);
            }
        }
        
        public static string HouseKeeping {
            get {
                return ResourceManager.GetString("HouseKeeping", resourceCulture);
            }
        }
        
        public static string HowToEarnPoints {
            get {
                return ResourceManager.GetString("HowToEarnPoints", resourceCulture);
            }
        }

        public static string HRAdministration {
            get {
                return ResourceManager.GetString("HRAdministration", resourceCulture);
            }
        }
        
        public static string Hub {
            get {
                return ResourceManager.GetString("Hub", resourceCulture);
            }
        }
        
        public static string HubConnectionLost {
            get {
                return ResourceManager.GetString("HubConnectionLost", resourceCulture);
            }
        }

        public static string HubPassword {
            get {
                return ResourceManager.GetString("HubPassword", resourceCulture);
            }
        }

        public static string HubPrimaryAddressTooltip {
            get {
                return ResourceManager.GetString("HubPrimaryAddressTooltip", resourceCulture);
            }
        }

        public static string Hubs {
            get {
                return ResourceManager.GetString("Hubs", resourceCulture);
            }
        }
        
        public static string HubSecondaryAddressTooltip {
            get {
                return ResourceManager.GetString("HubSecondaryAddressTooltip", resourceCulture);
            }
        }

        public static string HubServerID {
            get {
                return ResourceManager.GetString("HubServerID", resourceCulture);
            }
        }

        public static string HubTooltip {
            get {
                return ResourceManager.GetString("HubTooltip", resourceCulture);
            }
        }
        
        public static string HubUniqueInController {
            get {
                return ResourceManager.GetString("HubUniqueInController", resourceCulture);
            }
        }
        
        public static string HubUsername {
            get {
                return ResourceManager.GetString("HubUsername", resourceCulture);
            }
        }
        
        public static string Humidity {
            get {
                return ResourceManager.GetString("Humidity", resourceCulture);
            }
        }
        
        public static string Humidity_ {
            get {
                return ResourceManager.GetString("Humidity%", resourceCulture);
            }
        }
        
        public static string HundredCubicFeetPerDay {
            get {
                return ResourceManager.GetString("HundredCubicFeetPerDay", resourceCulture);
            }
        }
        
        public static string HundredCubicFeetPerHour {
            get {
                return ResourceManager.GetString("HundredCubicFeetPerHour", resourceCulture);
            }
        }
        
        public static string HundredCubicFeetPerMinute {
            get {
                return ResourceManager.GetString("HundredCubicFeetPerMinute", resourceCulture);
            }
        }

        public static string HundredCubicFeetPerSecond {
            get {
                return ResourceManager.GetString("HundredCubicFeetPerSecond", resourceCulture);
            }
        }

        public static string Hydro {
            get {
                return ResourceManager.GetString("Hydro", resourceCulture);
            }
        }
        
        public static string Hyperbolic {
            get {
                return ResourceManager.GetString("Hyperbolic", resourceCulture);
            }
        }

        public static string HyperCube {
            get {
                return ResourceManager.GetString("HyperCube", resourceCulture);
            }
        }

        public static string HysteresisP {
            get {
                return ResourceManager.GetString("HysteresisP", resourceCulture);
            }
        }

        public static string IAE {
            get {
                return ResourceManager.GetString("IAE", resourceCulture);
            }
        }
        
        public static string IaeMode {
            get {
                return ResourceManager.GetString("IaeMode", resourceCulture);
            }
        }
        
        public static string IaeModeMessage {
            get {
                return ResourceManager.GetString("IaeModeMessage", resourceCulture);
            }
        }
        
        public static string IAgree {
            get {
                return ResourceManager.GetString("IAgree", resourceCulture);
            }
        }
        
        public static string IAmInterestedIn {
            get {
                return ResourceManager.GetString("IAmInterestedIn", resourceCulture);
            }
        }
        
        public static string IctPermanent {
            get {
                return ResourceManager.GetString("IctPermanent", resourceCulture);
            }
        }
        
        public static string IctProductionLosses {
            get {
                return ResourceManager.GetString("IctProductionLosses", resourceCulture);
            }
        }
        
        public static string IctProvisory {
            get {
                return ResourceManager.GetString("IctProvisory", resourceCulture);
            }
        }
        
        public static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        public static string Idea {
            get {
                return ResourceManager.GetString("Idea", resourceCulture);
            }
        }
        
        public static string Ideal {
            get {
                return ResourceManager.GetString("Ideal", resourceCulture);
            }
        }
        
        public static string IdealDistribution {
            get {
                return ResourceManager.GetString("IdealDistribution", resourceCulture);
            }
        }
        
        public static string IdealMode {
            get {
                return ResourceManager.GetString("IdealMode", resourceCulture);
            }
        }
        
        public static string IdealModeTime {
            get {
                return ResourceManager.GetString("IdealModeTime", resourceCulture);
            }
        }
        
        public static string Ideas {
            get {
                return ResourceManager.GetString("Ideas", resourceCulture);
            }
        }
        
        public static string Identification {
            get {
                return ResourceManager.GetString("Identification", resourceCulture);
            }
        }

        public static string Identifier {
            get {
                return ResourceManager.GetString("Identifier", resourceCulture);
            }
        }
        
        public static string IdentifyModel {
            get {
                return ResourceManager.GetString("IdentifyModel", resourceCulture);
            }
        }
        
        public static string IDisagree {
            get {
                return ResourceManager.GetString("IDisagree", resourceCulture);
            }
        }
        
        public static string IgnoreNextEventNotification {
            get {
                return ResourceManager.GetString("IgnoreNextEventNotification", resourceCulture);
            }
        }
        
        public static string ImageNotFoundMessageFormat {
            get {
                return ResourceManager.GetString("ImageNotFoundMessageFormat", resourceCulture);
            }
        }
        
        public static string ImageViewer {
            get {
                return ResourceManager.GetString("ImageViewer", resourceCulture);
            }
        }
        
        public static string Impact {
            get {
                return ResourceManager.GetString("Impact", resourceCulture);
            }
        }
        
        public static string ImpactIntensity {
            get {
                return ResourceManager.GetString("ImpactIntensity", resourceCulture);
            }
        }
        
        public static string Implementing {
            get {
                return ResourceManager.GetString("Implementing", resourceCulture);
            }
        }
        
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        public static string ImportACustomXFile {
            get {
                return ResourceManager.GetString("ImportACustomXFile", resourceCulture);
            }
        }
        
        public static string Importance {
            get {
                return ResourceManager.GetString("Importance", resourceCulture);
            }
        }

        public static string ImportComplete {
            get {
                return ResourceManager.GetString("ImportComplete", resourceCulture);
            }
        }
        
        public static string ImportData {
            get {
                return ResourceManager.GetString("ImportData", resourceCulture);
            }
        }
        
        public static string ImportDataPoints {
            get {
                return ResourceManager.GetString("ImportDataPoints", resourceCulture);
            }
        }
        
        public static string ImportFromCsv {
            get {
                return ResourceManager.GetString("ImportFromCsv", resourceCulture);
            }
        }

        public static string ImportFromTXT {
            get {
                return ResourceManager.GetString("ImportFromTXT", resourceCulture);
            }
        }
        
        public static string ImportImage {
            get {
                return ResourceManager.GetString("ImportImage", resourceCulture);
            }
        }
        
        public static string ImportModel {
            get {
                return ResourceManager.GetString("ImportModel", resourceCulture);
            }
        }
        
        public static string ImportOpenedIssuesQuestion {
            get {
                return ResourceManager.GetString("ImportOpenedIssuesQuestion", resourceCulture);
            }
        }
        
        public static string ImportToll_TrendError1 {
            get {
                return ResourceManager.GetString("ImportToll_TrendError1", resourceCulture);
            }
        }
        
        public static string ImportWorkOrder {
            get {
                return ResourceManager.GetString("ImportWorkOrder", resourceCulture);
            }
        }
        
        public static string ImportWorkOrdersFromRiskBasedMaintenance {
            get {
                return ResourceManager.GetString("ImportWorkOrdersFromRiskBasedMaintenance", resourceCulture);
            }
        }
        
        public static string ImprovedSkills {
            get {
                return ResourceManager.GetString("ImprovedSkills", resourceCulture);
            }
        }
        
        public static string In {
            get {
                return ResourceManager.GetString("In", resourceCulture);
            }
        }

        public static string Inbound {
            get {
                return ResourceManager.GetString("Inbound", resourceCulture);
            }
        }
        
        public static string Inch {
            get {
                return ResourceManager.GetString("Inch", resourceCulture);
            }
        }
        
        public static string InchesPerSecond {
            get {
                return ResourceManager.GetString("InchesPerSecond", resourceCulture);
            }
        }
        
        public static string InchMercury32F {
            get {
                return ResourceManager.GetString("InchMercury32F", resourceCulture);
            }
        }
        
        public static string InchMercury60F {
            get {
                return ResourceManager.GetString("InchMercury60F", resourceCulture);
            }
        }
        
        public static string InchOunceForce {
            get {
                return ResourceManager.GetString("InchOunceForce", resourceCulture);
            }
        }
        
        public static string InchPerHour {
            get {
                return ResourceManager.GetString("InchPerHour", resourceCulture);
            }
        }
        
        public static string InchPerMinute {
            get {
                return ResourceManager.GetString("InchPerMinute", resourceCulture);
            }
        }
        
        public static string InchPerSecond {
            get {
                return ResourceManager.GetString("InchPerSecond", resourceCulture);
            }
        }
        
        public static string InchPerSquareHour {
            get {
                return ResourceManager.GetString("InchPerSquareHour", resourceCulture);
            }
        }
        
        public static string InchPerSquareMinute {
            get {
                return ResourceManager.GetString("InchPerSquareMinute", resourceCulture);
            }
        }
        
        public static string InchPerSquareSecond {
            get {
                return ResourceManager.GetString("InchPerSquareSecond", resourceCulture);
            }
        }
        
        public static string InchWater4C {
            get {
                return ResourceManager.GetString("InchWater4C", resourceCulture);
            }
        }
        
        public static string InchWater60F {
            get {
                return ResourceManager.GetString("InchWater60F", resourceCulture);
            }
        }
        
        public static string Incident {
            get {
                return ResourceManager.GetString("Incident", resourceCulture);
            }
        }
        
        public static string IncludeLogFile {
            get {
                return ResourceManager.GetString("IncludeLogFile", resourceCulture);
            }
        }

        public static string Incompatible {
            get {
                return ResourceManager.GetString("Incompatible", resourceCulture);
            }
        }
        
        public static string InconsistentConnectionErrorMessage {
            get {
                return ResourceManager.GetString("InconsistentConnectionErrorMessage", resourceCulture);
            }
        }
        
        public static string IncreaseOrDecrease {
            get {
                return ResourceManager.GetString("IncreaseOrDecrease", resourceCulture);
            }
        }
        
        public static string IncreaseProduction {
            get {
                return ResourceManager.GetString("IncreaseProduction", resourceCulture);
            }
        }
        
        public static string IncrementalInput {
            get {
                return ResourceManager.GetString("IncrementalInput", resourceCulture);
            }
        }
        
        public static string Indefinitely {
            get {
                return ResourceManager.GetString("Indefinitely", resourceCulture);
            }
        }
        
        public static string IndividualAnalysisInformation {
            get {
                return ResourceManager.GetString("IndividualAnalysisInformation", resourceCulture);
            }
        }
        
        public static string InfeasibleOrUnbounded {
            get {
                return ResourceManager.GetString("InfeasibleOrUnbounded", resourceCulture);
            }
        }
        
        public static string InfluxDbBackup {
            get {
                return ResourceManager.GetString("InfluxDbBackup", resourceCulture);
            }
        }
        
        public static string InfluxDbBackupServicePath {
            get {
                return ResourceManager.GetString("InfluxDbBackupServicePath", resourceCulture);
            }
        }
        
        public static string InfluxDbBackupStartTime {
            get {
                return ResourceManager.GetString("InfluxDbBackupStartTime", resourceCulture);
            }
        }
        
        public static string InfluxDbBackupTargetFolder {
            get {
                return ResourceManager.GetString("InfluxDbBackupTargetFolder", resourceCulture);
            }
        }

        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        public static string InfoPrivarexExample {
            get {
                return ResourceManager.GetString("InfoPrivarexExample", resourceCulture);
            }
        }
        
        public static string InfoAppExampleFormat {
            get {
                return ResourceManager.GetString("InfoAppExampleFormat", resourceCulture);
            }
        }
        
        public static string InfoDisabledControlValveTag {
            get {
                return ResourceManager.GetString("InfoDisabledControlValveTag", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }

        public static string InformationBoard {
            get {
                return ResourceManager.GetString("InformationBoard", resourceCulture);
            }
        }
        
        public static string InformDate {
            get {
                return ResourceManager.GetString("InformDate", resourceCulture);
            }
        }
        
        public static string InformedDateTime {
            get {
                return ResourceManager.GetString("InformedDateTime", resourceCulture);
            }
        }
        
        public static string InformedTimestamp {
            get {
                return ResourceManager.GetString("InformedTimestamp", resourceCulture);
            }
        }
        
        public static string InformTimestamp {
            get {
                return ResourceManager.GetString("InformTimestamp", resourceCulture);
            }
        }
        
        public static string InformWorkPackageManpower {
            get {
                return ResourceManager.GetString("InformWorkPackageManpower", resourceCulture);
            }
        }

        public static string InhibNextNotificationBy {
            get {
                return ResourceManager.GetString("InhibNextNotificationBy", resourceCulture);
            }
        }
        
        public static string InIdealMode {
            get {
                return ResourceManager.GetString("InIdealMode", resourceCulture);
            }
        }

        public static string Initial {
            get {
                return ResourceManager.GetString("Initial", resourceCulture);
            }
        }
        
        public static string InitialOut {
            get {
                return ResourceManager.GetString("InitialOut", resourceCulture);
            }
        }
        
        public static string InitialPriority {
            get {
                return ResourceManager.GetString("InitialPriority", resourceCulture);
            }
        }
        
        public static string InitialRisk {
            get {
                return ResourceManager.GetString("InitialRisk", resourceCulture);
            }
        }
        
        public static string InitialValue {
            get {
                return ResourceManager.GetString("InitialValue", resourceCulture);
            }
        }
        
        public static string InitialView {
            get {
                return ResourceManager.GetString("InitialView", resourceCulture);
            }
        }
        
        public static string InitiateGradeSwitch {
            get {
                return ResourceManager.GetString("InitiateGradeSwitch", resourceCulture);
            }
        }
        
        public static string Initiating {
            get {
                return ResourceManager.GetString("Initiating", resourceCulture);
            }
        }
        
        public static string Inlet {
            get {
                return ResourceManager.GetString("Inlet", resourceCulture);
            }
        }
        
        public static string InProcessQueue {
            get {
                return ResourceManager.GetString("InProcessQueue", resourceCulture);
            }
        }
        
        public static string InProgress {
            get {
                return ResourceManager.GetString("InProgress", resourceCulture);
            }
        }
        
        public static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        public static string Input_Unit {
            get {
                return ResourceManager.GetString("Input_Unit", resourceCulture);
            }
        }
        
        public static string Inputs {
            get {
                return ResourceManager.GetString("Inputs", resourceCulture);
            }
        }

        public static string InputTags {
            get {
                return ResourceManager.GetString("InputTags", resourceCulture);
            }
        }
        
        public static string InsertingData {
            get {
                return ResourceManager.GetString("InsertingData", resourceCulture);
            }
        }
        
        public static string InsertNewName {
            get {
                return ResourceManager.GetString("InsertNewName", resourceCulture);
            }
        }
        
        public static string InsideColor {
            get {
                return ResourceManager.GetString("InsideColor", resourceCulture);
            }
        }
        
        public static string Insight {
            get {
                return ResourceManager.GetString("Insight", resourceCulture);
            }
        }
        
        public static string Inspection {
            get {
                return ResourceManager.GetString("Inspection", resourceCulture);
            }
        }
        
        public static string InspectionAvgRisk {
            get {
                return ResourceManager.GetString("InspectionAvgRisk", resourceCulture);
            }
        }
        
        public static string InspectionDescription {
            get {
                return ResourceManager.GetString("InspectionDescription", resourceCulture);
            }
        }
        
        public static string InspectionFactor {
            get {
                return ResourceManager.GetString("InspectionFactor", resourceCulture);
            }
        }
        
        public static string InspectionMaxRisk {
            get {
                return ResourceManager.GetString("InspectionMaxRisk", resourceCulture);
            }
        }
        
        public static string InspectionSumRisk {
            get {
                return ResourceManager.GetString("InspectionSumRisk", resourceCulture);
            }
        }
        
        public static string Install {
            get {
                return ResourceManager.GetString("Install", resourceCulture);
            }
        }
        
        public static string InstallationComplete {
            get {
                return ResourceManager.GetString("InstallationComplete", resourceCulture);
            }
        }
        
        public static string InstallationFailed {
            get {
                return ResourceManager.GetString("InstallationFailed", resourceCulture);
            }
        }
        
        public static string InstallationLocal {
            get {
                return ResourceManager.GetString("InstallationLocal", resourceCulture);
            }
        }

        public static string InstallationLocalAndDescription {
            get {
                return ResourceManager.GetString("InstallationLocalAndDescription", resourceCulture);
            }
        }
        
        public static string InstallationLocalDescription {
            get {
                return ResourceManager.GetString("InstallationLocalDescription", resourceCulture);
            }
        }
        
        public static string InstallationLocalFilters {
            get {
                return ResourceManager.GetString("InstallationLocalFilters", resourceCulture);
            }
        }

        public static string InstallationLocalSearchResultFormat {
            get {
                return ResourceManager.GetString("InstallationLocalSearchResultFormat", resourceCulture);
            }
        }

        public static string InstallationLocalStatus {
            get {
                return ResourceManager.GetString("InstallationLocalStatus", resourceCulture);
            }
        }

        public static string InstallationLocalStatusRules {
            get {
                return ResourceManager.GetString("InstallationLocalStatusRules", resourceCulture);
            }
        }
        
        public static string InstallationType {
            get {
                return ResourceManager.GetString("InstallationType", resourceCulture);
            }
        }
        
        public static string InstallerComponents {
            get {
                return ResourceManager.GetString("InstallerComponents", resourceCulture);
            }
        }
        
        public static string InstallerWillCreateXFolder {
            get {
                return ResourceManager.GetString("InstallerWillCreateXFolder", resourceCulture);
            }
        }
        
        public static string InstallingComponents {
            get {
                return ResourceManager.GetString("InstallingComponents", resourceCulture);
            }
        }
        
        public static string Instruction {
            get {
                return ResourceManager.GetString("Instruction", resourceCulture);
            }
        }
        
        public static string Instructions {
            get {
                return ResourceManager.GetString("Instructions", resourceCulture);
            }
        }
        
        public static string Instructors {
            get {
                return ResourceManager.GetString("Instructors", resourceCulture);
            }
        }

        public static string Instrument {
            get {
                return ResourceManager.GetString("Instrument", resourceCulture);
            }
        }
        
        public static string InstrumentAlready {
            get {
                return ResourceManager.GetString("InstrumentAlready", resourceCulture);
            }
        }
        
        public static string Instrumentation {
            get {
                return ResourceManager.GetString("Instrumentation", resourceCulture);
            }
        }

        public static string InstrumentCalibrationExecutant {
            get {
                return ResourceManager.GetString("InstrumentCalibrationExecutant", resourceCulture);
            }
        }

        public static string InstrumentCalibrationExecutantAlready {
            get {
                return ResourceManager.GetString("InstrumentCalibrationExecutantAlready", resourceCulture);
            }
        }

        public static string InstrumentCalibrationExecutantInUse {
            get {
                return ResourceManager.GetString("InstrumentCalibrationExecutantInUse", resourceCulture);
            }
        }

        public static string InstrumentCalibrationExecutantRole {
            get {
                return ResourceManager.GetString("InstrumentCalibrationExecutantRole", resourceCulture);
            }
        }

        public static string InstrumentCalibrationExecutantRoleAlready {
            get {
                return ResourceManager.GetString("InstrumentCalibrationExecutantRoleAlready", resourceCulture);
            }
        }

        public static string InstrumentCalibrationExecutantRoleInUse {
            get {
                return ResourceManager.GetString("InstrumentCalibrationExecutantRoleInUse", resourceCulture);
            }
        }

        public static string InstrumentClass {
            get {
                return ResourceManager.GetString("InstrumentClass", resourceCulture);
            }
        }

        public static string InstrumentClassAlready {
            get {
                return ResourceManager.GetString("InstrumentClassAlready", resourceCulture);
            }
        }

        public static string InstrumentClassInUse {
            get {
                return ResourceManager.GetString("InstrumentClassInUse", resourceCulture);
            }
        }

        public static string InstrumentFunction {
            get {
                return ResourceManager.GetString("InstrumentFunction", resourceCulture);
            }
        }

        public static string InstrumentFunctionAlready {
            get {
                return ResourceManager.GetString("InstrumentFunctionAlready", resourceCulture);
            }
        }

        public static string InstrumentFunctionInUse {
            get {
                return ResourceManager.GetString("InstrumentFunctionInUse", resourceCulture);
            }
        }

        public static string InstrumentInUse {
            get {
                return ResourceManager.GetString("InstrumentInUse", resourceCulture);
            }
        }

        public static string InsufficientPermission {
            get {
                return ResourceManager.GetString("InsufficientPermission", resourceCulture);
            }
        }
        
        public static string InsulationResistanceTest {
            get {
                return ResourceManager.GetString("InsulationResistanceTest", resourceCulture);
            }
        }
        
        public static string InsulationTests {
            get {
                return ResourceManager.GetString("InsulationTests", resourceCulture);
            }
        }
        
        public static string Integer {
            get {
                return ResourceManager.GetString("Integer", resourceCulture);
            }
        }
        
        public static string Integral {
            get {
                return ResourceManager.GetString("Integral", resourceCulture);
            }
        }
        
        public static string IntegralFactor {
            get {
                return ResourceManager.GetString("IntegralFactor", resourceCulture);
            }
        }
        
        public static string IntegralOfError {
            get {
                return ResourceManager.GetString("IntegralOfError", resourceCulture);
            }
        }
        
        public static string IntegralOfErrorMode {
            get {
                return ResourceManager.GetString("IntegralOfErrorMode", resourceCulture);
            }
        }
        
        public static string Integrator {
            get {
                return ResourceManager.GetString("Integrator", resourceCulture);
            }
        }
        
        public static string IntegratorDeadtime {
            get {
                return ResourceManager.GetString("IntegratorDeadtime", resourceCulture);
            }
        }
        
        public static string IntegratorDominantDeadtime {
            get {
                return ResourceManager.GetString("IntegratorDominantDeadtime", resourceCulture);
            }
        }

        public static string IntegratorShortDeadtime {
            get {
                return ResourceManager.GetString("IntegratorShortDeadtime", resourceCulture);
            }
        }

        public static string InteractionField {
            get {
                return ResourceManager.GetString("InteractionField", resourceCulture);
            }
        }
        
        public static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        public static string InterfaceHigh {
            get {
                return ResourceManager.GetString("InterfaceHigh", resourceCulture);
            }
        }
        
        public static string InterfaceLow {
            get {
                return ResourceManager.GetString("InterfaceLow", resourceCulture);
            }
        }

        public static string Interfaces {
            get {
                return ResourceManager.GetString("Interfaces", resourceCulture);
            }
        }

        public static string Interlock {
            get {
                return ResourceManager.GetString("Interlock", resourceCulture);
            }
        }
        
        public static string InterlockEvent {
            get {
                return ResourceManager.GetString("InterlockEvent", resourceCulture);
            }
        }
        
        public static string Interlocks {
            get {
                return ResourceManager.GetString("Interlocks", resourceCulture);
            }
        }
        
        public static string Internal {
            get {
                return ResourceManager.GetString("Internal", resourceCulture);
            }
        }
        
        public static string InternalID {
            get {
                return ResourceManager.GetString("InternalID", resourceCulture);
            }
        }
        
        public static string Interpolate {
            get {
                return ResourceManager.GetString("Interpolate", resourceCulture);
            }
        }
        
        public static string Interpolation {
            get {
                return ResourceManager.GetString("Interpolation", resourceCulture);
            }
        }
        
        public static string InterpolationInterval {
            get {
                return ResourceManager.GetString("InterpolationInterval", resourceCulture);
            }
        }
        
        public static string InterpolationIntervalSeconds {
            get {
                return ResourceManager.GetString("InterpolationIntervalSeconds", resourceCulture);
            }
        }
        
        public static string InterpolationMethod {
            get {
                return ResourceManager.GetString("InterpolationMethod", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_Common {
            get {
                return ResourceManager.GetString("InterpolationMethod_Common", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_CubicSpline {
            get {
                return ResourceManager.GetString("InterpolationMethod_CubicSpline", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_CubicSplineEquidistant {
            get {
                return ResourceManager.GetString("InterpolationMethod_CubicSplineEquidistant", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_Linear {
            get {
                return ResourceManager.GetString("InterpolationMethod_Linear", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_LogLinear {
            get {
                return ResourceManager.GetString("InterpolationMethod_LogLinear", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_Polynomial {
            get {
                return ResourceManager.GetString("InterpolationMethod_Polynomial", resourceCulture);
            }
        }

        public static string InterpolationMethod_PolynomialEquidistant {
            get {
                return ResourceManager.GetString("InterpolationMethod_PolynomialEquidistant", resourceCulture);
            }
        }

        public static string InterpolationMethod_RationalWithoutPoles {
            get {
                return ResourceManager.GetString("InterpolationMethod_RationalWithoutPoles", resourceCulture);
            }
        }

        public static string InterpolationMethod_RationalWithPoles {
            get {
                return ResourceManager.GetString("InterpolationMethod_RationalWithPoles", resourceCulture);
            }
        }
        
        public static string InterpolationMethod_Step {
            get {
                return ResourceManager.GetString("InterpolationMethod_Step", resourceCulture);
            }
        }
        
        public static string InterpolationOption_Auto1080 {
            get {
                return ResourceManager.GetString("InterpolationOption_Auto1080", resourceCulture);
            }
        }
        
        public static string InterpolationOption_Auto180 {
            get {
                return ResourceManager.GetString("InterpolationOption_Auto180", resourceCulture);
            }
        }
        
        public static string InterpolationOption_Auto360 {
            get {
                return ResourceManager.GetString("InterpolationOption_Auto360", resourceCulture);
            }
        }
        
        public static string InterpolationOption_TagList {
            get {
                return ResourceManager.GetString("InterpolationOption_TagList", resourceCulture);
            }
        }
        
        public static string InterpolationOptionNotCompatible {
            get {
                return ResourceManager.GetString("InterpolationOptionNotCompatible", resourceCulture);
            }
        }
        
        public static string InterpolationOptionNotCompatibleWithFilters {
            get {
                return ResourceManager.GetString("InterpolationOptionNotCompatibleWithFilters", resourceCulture);
            }
        }
        
        public static string InterpolationResolutionType_Points {
            get {
                return ResourceManager.GetString("InterpolationResolutionType_Points", resourceCulture);
            }
        }
        
        public static string InterpolationResolutionType_Ticks {
            get {
                return ResourceManager.GetString("InterpolationResolutionType_Ticks", resourceCulture);
            }
        }
        
        public static string InterpolationType {
            get {
                return ResourceManager.GetString("InterpolationType", resourceCulture);
            }
        }
        
        public static string Interrupted {
            get {
                return ResourceManager.GetString("Interrupted", resourceCulture);
            }
        }
        
        public static string InterruptionHours {
            get {
                return ResourceManager.GetString("InterruptionHours", resourceCulture);
            }
        }
        
        public static string InterruptionSchedule {
            get {
                return ResourceManager.GetString("InterruptionSchedule", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string IntervalBetweenStarts {
            get {
                return ResourceManager.GetString("IntervalBetweenStarts", resourceCulture);
            }
        }
        
        public static string Intervals {
            get {
                return ResourceManager.GetString("Intervals", resourceCulture);
            }
        }

        public static string InvalidAlterationFilterAggregateType {
            get {
                return ResourceManager.GetString("InvalidAlterationFilterAggregateType", resourceCulture);
            }
        }
        
        public static string InvalidAmountOfDataForOverlayTagFormat {
            get {
                return ResourceManager.GetString("InvalidAmountOfDataForOverlayTagFormat", resourceCulture);
            }
        }
        
        public static string InvalidData {
            get {
                return ResourceManager.GetString("InvalidData", resourceCulture);
            }
        }

        public static string InvalidDateTimeRange {
            get {
                return ResourceManager.GetString("InvalidDateTimeRange", resourceCulture);
            }
        }
        
        public static string InvalidDefinition {
            get {
                return ResourceManager.GetString("InvalidDefinition", resourceCulture);
            }
        }
        
        public static string InvalidDestinationEmailAddress {
            get {
                return ResourceManager.GetString("InvalidDestinationEmailAddress", resourceCulture);
            }
        }
        
        public static string InvalidEmailMsg {
            get {
                return ResourceManager.GetString("InvalidEmailMsg", resourceCulture);
            }
        }
        
        public static string InvalidExpressionParameterAction {
            get {
                return ResourceManager.GetString("InvalidExpressionParameterAction", resourceCulture);
            }
        }
        
        public static string InvalidFillingPositions {
            get {
                return ResourceManager.GetString("InvalidFillingPositions", resourceCulture);
            }
        }
    }
}
