namespace GalraTec {
    public partial class Strings {
        
        public static string SelectPowerPlant {
            get {
                return ResourceManager.GetString("SelectPowerPlant", resourceCulture);
            }
        }
        
        public static string SelectWeeklySchedule {
            get {
                return ResourceManager.GetString("SelectWeeklySchedule", resourceCulture);
            }
        }
        
        public static string SelectWorkPackage {
            get {
                return ResourceManager.GetString("SelectWorkPackage", resourceCulture);
            }
        }
        
        public static string SelfAssessment {
            get {
                return ResourceManager.GetString("SelfAssessment", resourceCulture);
            }
        }
        
        public static string SemiEllipsoidalCap {
            get {
                return ResourceManager.GetString("SemiEllipsoidalCap", resourceCulture);
            }
        }
        
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        public static string SendBackward {
            get {
                return ResourceManager.GetString("SendBackward", resourceCulture);
            }
        }
        
        public static string SendEmailTestError {
            get {
                return ResourceManager.GetString("SendEmailTestError", resourceCulture);
            }
        }
        
        public static string Sender {
            get {
                return ResourceManager.GetString("Sender", resourceCulture);
            }
        }
        
        public static string SendEventsToEmail {
            get {
                return ResourceManager.GetString("SendEventsToEmail", resourceCulture);
            }
        }
        
        public static string SendEventsToLogbook {
            get {
                return ResourceManager.GetString("SendEventsToLogbook", resourceCulture);
            }
        }
        
        public static string SendToBack {
            get {
                return ResourceManager.GetString("SendToBack", resourceCulture);
            }
        }
        
        public static string SendToEmail {
            get {
                return ResourceManager.GetString("SendToEmail", resourceCulture);
            }
        }
        
        public static string SendToKanban {
            get {
                return ResourceManager.GetString("SendToKanban", resourceCulture);
            }
        }
        
        public static string SendToLogbook {
            get {
                return ResourceManager.GetString("SendToLogbook", resourceCulture);
            }
        }
        
        public static string Senoid {
            get {
                return ResourceManager.GetString("Senoid", resourceCulture);
            }
        }
        
        public static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);
            }
        }
        
        public static string SensorRisk {
            get {
                return ResourceManager.GetString("SensorRisk", resourceCulture);
            }
        }
        
        public static string SensorRiskAvg {
            get {
                return ResourceManager.GetString("SensorRiskAvg", resourceCulture);
            }
        }
        
        public static string SensorRiskMax {
            get {
                return ResourceManager.GetString("SensorRiskMax", resourceCulture);
            }
        }
        
        public static string SensorRiskSum {
            get {
                return ResourceManager.GetString("SensorRiskSum", resourceCulture);
            }
        }
        
        public static string Sensors {
            get {
                return ResourceManager.GetString("Sensors", resourceCulture);
            }
        }
        
        public static string SensorStatusKPI {
            get {
                return ResourceManager.GetString("SensorStatusKPI", resourceCulture);
            }
        }
        
        public static string SensorTag {
            get {
                return ResourceManager.GetString("SensorTag", resourceCulture);
            }
        }
        
        public static string SentenceCase {
            get {
                return ResourceManager.GetString("SentenceCase", resourceCulture);
            }
        }
        
        public static string SentToSap {
            get {
                return ResourceManager.GetString("SentToSap", resourceCulture);
            }
        }
        
        public static string Separation {
            get {
                return ResourceManager.GetString("Separation", resourceCulture);
            }
        }
        
        public static string Separator {
            get {
                return ResourceManager.GetString("Separator", resourceCulture);
            }
        }
        
        public static string SequenceClustering {
            get {
                return ResourceManager.GetString("SequenceClustering", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Active {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Active", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition1 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition1", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition10 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition10", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition2 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition2", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition3 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition3", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition4 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition4", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition5 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition5", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition6 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition6", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition7 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition7", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition8 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition8", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Condition9 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Condition9", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition1 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition1", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition10 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition10", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition2 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition2", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition3 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition3", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition4 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition4", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition5 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition5", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition6 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition6", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition7 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition7", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition8 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition8", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_DelayTransition9 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_DelayTransition9", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Hold {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Hold", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_InitialStep {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_InitialStep", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseInitialStep {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseInitialStep", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetInitialStep {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetInitialStep", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut1 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut1", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut10 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut10", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut2 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut2", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut3 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut3", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut4 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut4", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut5 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut5", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut6 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut6", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut7 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut7", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut8 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut8", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulsePresetOut9 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulsePresetOut9", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep1 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep1", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep10 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep10", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep2 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep2", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep3 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep3", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep4 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep4", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep5 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep5", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep6 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep6", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep7 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep7", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep8 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep8", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_PulseStep9 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_PulseStep9", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Reset {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Reset", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Start {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Start", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step1 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step1", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step10 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step10", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step2 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step2", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step3 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step3", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step4 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step4", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step5 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step5", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step6 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step6", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step7 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step7", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step8 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step8", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_Step9 {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_Step9", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Sequence_StepNumber {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Sequence_StepNumber", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_Accum {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_Accum", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_Error {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_Error", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_In {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_In", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_Next {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_Next", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_Out {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_Out", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_OutPulse {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_OutPulse", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_PulsePreset {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_PulsePreset", resourceCulture);
            }
        }
        
        public static string SequentialFunctionChart_Step_Reset {
            get {
                return ResourceManager.GetString("SequentialFunctionChart_Step_Reset", resourceCulture);
            }
        }
        
        public static string SerializationDefinitionCustomName {
            get {
                return ResourceManager.GetString("SerializationDefinitionCustomName", resourceCulture);
            }
        }
        
        public static string SerializationDefinitionIndex {
            get {
                return ResourceManager.GetString("SerializationDefinitionIndex", resourceCulture);
            }
        }
        
        public static string SerializationDefinitionName {
            get {
                return ResourceManager.GetString("SerializationDefinitionName", resourceCulture);
            }
        }
        
        public static string SerializationDefinitionTypeName {
            get {
                return ResourceManager.GetString("SerializationDefinitionTypeName", resourceCulture);
            }
        }
        
        public static string SerialMaterialSendOrder {
            get {
                return ResourceManager.GetString("SerialMaterialSendOrder", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string Series {
            get {
                return ResourceManager.GetString("Series", resourceCulture);
            }
        }
        
        public static string SeriesDefinitions {
            get {
                return ResourceManager.GetString("SeriesDefinitions", resourceCulture);
            }
        }
        
        public static string SeriesMarkers {
            get {
                return ResourceManager.GetString("SeriesMarkers", resourceCulture);
            }
        }
        
        public static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        public static string ServerAddress {
            get {
                return ResourceManager.GetString("ServerAddress", resourceCulture);
            }
        }
        
        public static string ServerId {
            get {
                return ResourceManager.GetString("ServerId", resourceCulture);
            }
        }
        
        public static string ServerMachine {
            get {
                return ResourceManager.GetString("ServerMachine", resourceCulture);
            }
        }
        
        public static string ServerMaintenanceWarning {
            get {
                return ResourceManager.GetString("ServerMaintenanceWarning", resourceCulture);
            }
        }
        
        public static string ServerMaintenanceWarningMessage {
            get {
                return ResourceManager.GetString("ServerMaintenanceWarningMessage", resourceCulture);
            }
        }
        
        public static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        public static string ServerPort {
            get {
                return ResourceManager.GetString("ServerPort", resourceCulture);
            }
        }
        
        public static string ServerStatus {
            get {
                return ResourceManager.GetString("ServerStatus", resourceCulture);
            }
        }
        
        public static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }
        
        public static string ServiceFactor {
            get {
                return ResourceManager.GetString("ServiceFactor", resourceCulture);
            }
        }
        
        public static string ServiceRequest {
            get {
                return ResourceManager.GetString("ServiceRequest", resourceCulture);
            }
        }
        
        public static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        public static string Servo {
            get {
                return ResourceManager.GetString("Servo", resourceCulture);
            }
        }
        
        public static string Session {
            get {
                return ResourceManager.GetString("Session", resourceCulture);
            }
        }
        
        public static string SetInterval {
            get {
                return ResourceManager.GetString("SetInterval", resourceCulture);
            }
        }
        
        public static string Setpoint {
            get {
                return ResourceManager.GetString("Setpoint", resourceCulture);
            }
        }
        
        public static string SetpointChanges {
            get {
                return ResourceManager.GetString("SetpointChanges", resourceCulture);
            }
        }
        
        public static string SetpointCPK {
            get {
                return ResourceManager.GetString("SetpointCPK", resourceCulture);
            }
        }
        
        public static string SetpointCrossings {
            get {
                return ResourceManager.GetString("SetpointCrossings", resourceCulture);
            }
        }
        
        public static string SetpointDisturbance {
            get {
                return ResourceManager.GetString("SetpointDisturbance", resourceCulture);
            }
        }
        
        public static string SetpointReversals {
            get {
                return ResourceManager.GetString("SetpointReversals", resourceCulture);
            }
        }
        
        public static string SetPointTable {
            get {
                return ResourceManager.GetString("SetPointTable", resourceCulture);
            }
        }
        
        public static string SetpointTravel {
            get {
                return ResourceManager.GetString("SetpointTravel", resourceCulture);
            }
        }
        
        public static string SetpointTravelOverRange {
            get {
                return ResourceManager.GetString("SetpointTravelOverRange", resourceCulture);
            }
        }
        
        public static string SetpointVariability {
            get {
                return ResourceManager.GetString("SetpointVariability", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string Settling {
            get {
                return ResourceManager.GetString("Settling", resourceCulture);
            }
        }
        
        public static string SettlingP {
            get {
                return ResourceManager.GetString("SettlingP", resourceCulture);
            }
        }
        
        public static string SettlingS {
            get {
                return ResourceManager.GetString("SettlingS", resourceCulture);
            }
        }
        
        public static string SettlingTime {
            get {
                return ResourceManager.GetString("SettlingTime", resourceCulture);
            }
        }
        
        public static string Setup {
            get {
                return ResourceManager.GetString("Setup", resourceCulture);
            }
        }
        
        public static string SetupDcom {
            get {
                return ResourceManager.GetString("SetupDcom", resourceCulture);
            }
        }
        
        public static string Sextant {
            get {
                return ResourceManager.GetString("Sextant", resourceCulture);
            }
        }
        
        public static string Shaftment {
            get {
                return ResourceManager.GetString("Shaftment", resourceCulture);
            }
        }
        
        public static string SheetTemp {
            get {
                return ResourceManager.GetString("SheetTemp", resourceCulture);
            }
        }
        
        public static string SheetTempDescription {
            get {
                return ResourceManager.GetString("SheetTempDescription", resourceCulture);
            }
        }
        
        public static string ShellAndTube {
            get {
                return ResourceManager.GetString("ShellAndTube", resourceCulture);
            }
        }
        
        public static string Shift {
            get {
                return ResourceManager.GetString("Shift", resourceCulture);
            }
        }
        
        public static string ShiftOcurrencies {
            get {
                return ResourceManager.GetString("ShiftOcurrencies", resourceCulture);
            }
        }
        
        public static string ShiftReport {
            get {
                return ResourceManager.GetString("ShiftReport", resourceCulture);
            }
        }
        
        public static string ShortcutParameterErrorFormat {
            get {
                return ResourceManager.GetString("ShortcutParameterErrorFormat", resourceCulture);
            }
        }
        
        public static string ShortcutParameterValueErrorFormat {
            get {
                return ResourceManager.GetString("ShortcutParameterValueErrorFormat", resourceCulture);
            }
        }
        
        public static string ShortcutSaveToolTip {
            get {
                return ResourceManager.GetString("ShortcutSaveToolTip", resourceCulture);
            }
        }
        
        public static string ShortDescription {
            get {
                return ResourceManager.GetString("ShortDescription", resourceCulture);
            }
        }
        
        public static string ShortInterval {
            get {
                return ResourceManager.GetString("ShortInterval", resourceCulture);
            }
        }
        
        public static string ShouldCheckLimits {
            get {
                return ResourceManager.GetString("ShouldCheckLimits", resourceCulture);
            }
        }
        
        public static string ShouldCheckPerformanceKPI {
            get {
                return ResourceManager.GetString("ShouldCheckPerformanceKPI", resourceCulture);
            }
        }
        
        public static string ShouldDefineOneXAtLeast {
            get {
                return ResourceManager.GetString("ShouldDefineOneXAtLeast", resourceCulture);
            }
        }
        
        public static string ShouldOverrideAllValues {
            get {
                return ResourceManager.GetString("ShouldOverrideAllValues", resourceCulture);
            }
        }
        
        public static string ShouldShowDifference {
            get {
                return ResourceManager.GetString("ShouldShowDifference", resourceCulture);
            }
        }
        
        public static string ShouldShowEngUnits {
            get {
                return ResourceManager.GetString("ShouldShowEngUnits", resourceCulture);
            }
        }
        
        public static string ShouldUseTagInfoLimits {
            get {
                return ResourceManager.GetString("ShouldUseTagInfoLimits", resourceCulture);
            }
        }
        
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        public static string ShowAdvanced {
            get {
                return ResourceManager.GetString("ShowAdvanced", resourceCulture);
            }
        }
        
        public static string ShowAll {
            get {
                return ResourceManager.GetString("ShowAll", resourceCulture);
            }
        }
        
        public static string ShowAllLines {
            get {
                return ResourceManager.GetString("ShowAllLines", resourceCulture);
            }
        }
        
        public static string ShowAllYAxes {
            get {
                return ResourceManager.GetString("ShowAllYAxes", resourceCulture);
            }
        }
        
        public static string ShowAnnotations {
            get {
                return ResourceManager.GetString("ShowAnnotations", resourceCulture);
            }
        }
        
        public static string ShowAxis {
            get {
                return ResourceManager.GetString("ShowAxis", resourceCulture);
            }
        }
        
        public static string ShowDescription {
            get {
                return ResourceManager.GetString("ShowDescription", resourceCulture);
            }
        }
        
        public static string ShowFinished {
            get {
                return ResourceManager.GetString("ShowFinished", resourceCulture);
            }
        }
        
        public static string ShowGaps {
            get {
                return ResourceManager.GetString("ShowGaps", resourceCulture);
            }
        }
        
        public static string ShowGrid {
            get {
                return ResourceManager.GetString("ShowGrid", resourceCulture);
            }
        }
        
        public static string ShowHistoric {
            get {
                return ResourceManager.GetString("ShowHistoric", resourceCulture);
            }
        }
        
        public static string ShowItemAsClosed {
            get {
                return ResourceManager.GetString("ShowItemAsClosed", resourceCulture);
            }
        }
        
        public static string ShowLegend {
            get {
                return ResourceManager.GetString("ShowLegend", resourceCulture);
            }
        }
        
        public static string ShowLimits {
            get {
                return ResourceManager.GetString("ShowLimits", resourceCulture);
            }
        }
        
        public static string ShowLine {
            get {
                return ResourceManager.GetString("ShowLine", resourceCulture);
            }
        }
        
        public static string ShowName {
            get {
                return ResourceManager.GetString("ShowName", resourceCulture);
            }
        }
        
        public static string ShowNotApplicableOption {
            get {
                return ResourceManager.GetString("ShowNotApplicableOption", resourceCulture);
            }
        }
        
        public static string ShowNotRated {
            get {
                return ResourceManager.GetString("ShowNotRated", resourceCulture);
            }
        }
        
        public static string ShowNotReacted {
            get {
                return ResourceManager.GetString("ShowNotReacted", resourceCulture);
            }
        }
        
        public static string ShowNotSeen {
            get {
                return ResourceManager.GetString("ShowNotSeen", resourceCulture);
            }
        }
        
        public static string ShowOnlyDeviationValues {
            get {
                return ResourceManager.GetString("ShowOnlyDeviationValues", resourceCulture);
            }
        }
        
        public static string ShowPointMarkers {
            get {
                return ResourceManager.GetString("ShowPointMarkers", resourceCulture);
            }
        }
        
        public static string ShowProbabilities {
            get {
                return ResourceManager.GetString("ShowProbabilities", resourceCulture);
            }
        }
        
        public static string ShowRuleConnections {
            get {
                return ResourceManager.GetString("ShowRuleConnections", resourceCulture);
            }
        }
        
        public static string ShowSimulated {
            get {
                return ResourceManager.GetString("ShowSimulated", resourceCulture);
            }
        }
        
        public static string ShowStatistics {
            get {
                return ResourceManager.GetString("ShowStatistics", resourceCulture);
            }
        }
        
        public static string ShowTagList {
            get {
                return ResourceManager.GetString("ShowTagList", resourceCulture);
            }
        }
        
        public static string ShowTagName {
            get {
                return ResourceManager.GetString("ShowTagName", resourceCulture);
            }
        }
        
        public static string ShowToCheckList {
            get {
                return ResourceManager.GetString("ShowToCheckList", resourceCulture);
            }
        }
        
        public static string ShowTodayLine {
            get {
                return ResourceManager.GetString("ShowTodayLine", resourceCulture);
            }
        }
        
        public static string ShowTooltipOn {
            get {
                return ResourceManager.GetString("ShowTooltipOn", resourceCulture);
            }
        }
        
        public static string ShowToWorkPermit {
            get {
                return ResourceManager.GetString("ShowToWorkPermit", resourceCulture);
            }
        }
        
        public static string ShowWbsLevel {
            get {
                return ResourceManager.GetString("ShowWbsLevel", resourceCulture);
            }
        }
        
        public static string ShowYAxis {
            get {
                return ResourceManager.GetString("ShowYAxis", resourceCulture);
            }
        }
        
        public static string Shuffle {
            get {
                return ResourceManager.GetString("Shuffle", resourceCulture);
            }
        }
        
        public static string Shutdown {
            get {
                return ResourceManager.GetString("Shutdown", resourceCulture);
            }
        }
        
        public static string ShuttingDown {
            get {
                return ResourceManager.GetString("ShuttingDown", resourceCulture);
            }
        }
        
        public static string Sigma2 {
            get {
                return ResourceManager.GetString("Sigma2", resourceCulture);
            }
        }
        
        public static string Sigma2p5 {
            get {
                return ResourceManager.GetString("Sigma2p5", resourceCulture);
            }
        }
        
        public static string Sigma3 {
            get {
                return ResourceManager.GetString("Sigma3", resourceCulture);
            }
        }
        
        public static string Sigma3p5 {
            get {
                return ResourceManager.GetString("Sigma3p5", resourceCulture);
            }
        }
        
        public static string Sigma4 {
            get {
                return ResourceManager.GetString("Sigma4", resourceCulture);
            }
        }
        
        public static string SigmaAnalysis {
            get {
                return ResourceManager.GetString("SigmaAnalysis", resourceCulture);
            }
        }
        
        public static string SigmaFilter {
            get {
                return ResourceManager.GetString("SigmaFilter", resourceCulture);
            }
        }
        
        public static string Signal {
            get {
                return ResourceManager.GetString("Signal", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Deadband_DeadbandSet {
            get {
                return ResourceManager.GetString("SignalProcessing_Deadband_DeadbandSet", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Deadband_In {
            get {
                return ResourceManager.GetString("SignalProcessing_Deadband_In", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Deadband_Out {
            get {
                return ResourceManager.GetString("SignalProcessing_Deadband_Out", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Filter1stOrder_Error {
            get {
                return ResourceManager.GetString("SignalProcessing_Filter1stOrder_Error", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Filter1stOrder_In {
            get {
                return ResourceManager.GetString("SignalProcessing_Filter1stOrder_In", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Filter1stOrder_OptionIfError {
            get {
                return ResourceManager.GetString("SignalProcessing_Filter1stOrder_OptionIfError", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Filter1stOrder_OptionIfReset {
            get {
                return ResourceManager.GetString("SignalProcessing_Filter1stOrder_OptionIfReset", resourceCulture);
            }
        }
        
        public static string SignalProcessing_Filter1stOrder_Out {
            get {
                return ResourceManager.GetString("SignalProcessing_Filter1stOrder_Out", resourceCulture);
            }
        }
    }
}
