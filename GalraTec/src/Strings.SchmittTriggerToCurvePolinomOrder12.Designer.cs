namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string Compare_SchmittTrigger_Out {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_Out", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_PickupDelay {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_PickupDelay", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_Start {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_Start", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_StartValue1 {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_StartValue1", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_StartValue2 {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_StartValue2", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_TriggerMode {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_TriggerMode", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_TriggerValue1 {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_TriggerValue1", resourceCulture);
            }
        }
        
        public static string Compare_SchmittTrigger_TriggerValue2 {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_TriggerValue2", resourceCulture);
            }
        }

        public static string ComparedClusters {
            get {
                return ResourceManager.GetString("ComparedClusters", resourceCulture);
            }
        }
        public static string CompareProfile {
            get {
                return ResourceManager.GetString("CompareProfile", resourceCulture);
            }
        }
        public static string ComparingProblems {
            get {
                return ResourceManager.GetString("ComparingProblems", resourceCulture);
            }
        }
        public static string Compatibility {
            get {
                return ResourceManager.GetString("Compatibility", resourceCulture);
            }
        }
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        public static string CompletedPercentage {
            get {
                return ResourceManager.GetString("CompletedPercentage", resourceCulture);
            }
        }
        public static string ComplexityPenalty {
            get {
                return ResourceManager.GetString("ComplexityPenalty", resourceCulture);
            }
        }
        
        public static string ComponentNumber {
            get {
                return ResourceManager.GetString("ComponentNumber", resourceCulture);
            }
        }
        public static string Compound {
            get {
                return ResourceManager.GetString("Compound", resourceCulture);
            }
        }

        public static string CompoundOrScalar {
            get {
                return ResourceManager.GetString("CompoundOrScalar", resourceCulture);
            }
        }
        public static string ComputerVision {
            get {
                return ResourceManager.GetString("ComputerVision", resourceCulture);
            }
        }
        public static string ComputerVisionDescription {
            get {
                return ResourceManager.GetString("ComputerVisionDescription", resourceCulture);
            }
        }
        public static string ComputingStatistics {
            get {
                return ResourceManager.GetString("ComputingStatistics", resourceCulture);
            }
        }
        public static string CondensateBased {
            get {
                return ResourceManager.GetString("CondensateBased", resourceCulture);
            }
        }
        public static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }
        public static string ConditionBasedAlterations {
            get {
                return ResourceManager.GetString("ConditionBasedAlterations", resourceCulture);
            }
        }
        public static string ConditionMonitoring {
            get {
                return ResourceManager.GetString("ConditionMonitoring", resourceCulture);
            }
        }
        public static string ConditionMonitoringAvg {
            get {
                return ResourceManager.GetString("ConditionMonitoringAvg", resourceCulture);
            }
        }
        public static string ConditionMonitoringDescription {
            get {
                return ResourceManager.GetString("ConditionMonitoringDescription", resourceCulture);
            }
        }
        public static string ConditionMonitoringMax {
            get {
                return ResourceManager.GetString("ConditionMonitoringMax", resourceCulture);
            }
        }
        public static string ConditionsFillingPositions {
            get {
                return ResourceManager.GetString("ConditionsFillingPositions", resourceCulture);
            }
        }
        public static string Config {
            get {
                return ResourceManager.GetString("Config", resourceCulture);
            }
        }
        public static string Configuration {
            get {
                return ResourceManager.GetString("Configuration", resourceCulture);
            }
        }
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        public static string Confirmation {
            get {
                return ResourceManager.GetString("Confirmation", resourceCulture);
            }
        }
        public static string Confirmation_ConfirmUpdateProfilePicture {
            get {
                return ResourceManager.GetString("Confirmation_ConfirmUpdateProfilePicture", resourceCulture);
            }
        }
        public static string ConfirmationReplaceTagItemsList {
            get {
                return ResourceManager.GetString("ConfirmationReplaceTagItemsList", resourceCulture);
            }
        }
        public static string ConfirmCode {
            get {
                return ResourceManager.GetString("ConfirmCode", resourceCulture);
            }
        }
        public static string ConfirmPassword {
            get {
                return ResourceManager.GetString("ConfirmPassword", resourceCulture);
            }
        }
        public static string ConfirmSelectedItemsChanges {
            get {
                return ResourceManager.GetString("ConfirmSelectedItemsChanges", resourceCulture);
            }
        }
        public static string ConformityAnalysis {
            get {
                return ResourceManager.GetString("ConformityAnalysis", resourceCulture);
            }
        }
        public static string Conic {
            get {
                return ResourceManager.GetString("Conic", resourceCulture);
            }
        }
        public static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        public static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        public static string ConnectedTo {
            get {
                return ResourceManager.GetString("ConnectedTo", resourceCulture);
            }
        }
        public static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        public static string ConnectionElement {
            get {
                return ResourceManager.GetString("ConnectionElement", resourceCulture);
            }
        }
        public static string ConnectionElements {
            get {
                return ResourceManager.GetString("ConnectionElements", resourceCulture);
            }
        }
        public static string ConnectionFailed {
            get {
                return ResourceManager.GetString("ConnectionFailed", resourceCulture);
            }
        }
        public static string ConnectionNotAllowedSourceType {
            get {
                return ResourceManager.GetString("ConnectionNotAllowedSourceType", resourceCulture);
            }
        }
        public static string ConnectionNotAllowedTargetType {
            get {
                return ResourceManager.GetString("ConnectionNotAllowedTargetType", resourceCulture);
            }
        }
        public static string ConnectionRequired {
            get {
                return ResourceManager.GetString("ConnectionRequired", resourceCulture);
            }
        }
        public static string Connections {
            get {
                return ResourceManager.GetString("Connections", resourceCulture);
            }
        }
        public static string Connector {
            get {
                return ResourceManager.GetString("Connector", resourceCulture);
            }
        }
        public static string ConnectorConnectionTimeout {
            get {
                return ResourceManager.GetString("ConnectorConnectionTimeout", resourceCulture);
            }
        }
        public static string ConnectorData {
            get {
                return ResourceManager.GetString("ConnectorData", resourceCulture);
            }
        }
        public static string ConnectorIsOffline {
            get {
                return ResourceManager.GetString("ConnectorIsOffline", resourceCulture);
            }
        }
        public static string ConnectorMetrics {
            get {
                return ResourceManager.GetString("ConnectorMetrics", resourceCulture);
            }
        }
        public static string ConnectorRetryQuantity {
            get {
                return ResourceManager.GetString("ConnectorRetryQuantity", resourceCulture);
            }
        }
        public static string ConsAndFlow {
            get {
                return ResourceManager.GetString("ConsAndFlow", resourceCulture);
            }
        }
        public static string ConsecutiveReadings {
            get {
                return ResourceManager.GetString("ConsecutiveReadings", resourceCulture);
            }
        }
        public static string ConsecutiveReadingsEntry {
            get {
                return ResourceManager.GetString("ConsecutiveReadingsEntry", resourceCulture);
            }
        }
        public static string ConsecutiveReadingsExit {
            get {
                return ResourceManager.GetString("ConsecutiveReadingsExit", resourceCulture);
            }
        }
        public static string Consequences {
            get {
                return ResourceManager.GetString("Consequences", resourceCulture);
            }
        }
        public static string ConsiderPast {
            get {
                return ResourceManager.GetString("ConsiderPast", resourceCulture);
            }
        }
        public static string Consistency {
            get {
                return ResourceManager.GetString("Consistency", resourceCulture);
            }
        }
        public static string ConsistencyAlteration {
            get {
                return ResourceManager.GetString("ConsistencyAlteration", resourceCulture);
            }
        }
        public static string Consolidated {
            get {
                return ResourceManager.GetString("Consolidated", resourceCulture);
            }
        }
        public static string ConsolidatedLowProduction {
            get {
                return ResourceManager.GetString("ConsolidatedLowProduction", resourceCulture);
            }
        }
        public static string ConsolidatedNearZero {
            get {
                return ResourceManager.GetString("ConsolidatedNearZero", resourceCulture);
            }
        }
        public static string ConsolidationCycles {
            get {
                return ResourceManager.GetString("ConsolidationCycles", resourceCulture);
            }
        }
        public static string ConsolidationMode {
            get {
                return ResourceManager.GetString("ConsolidationMode", resourceCulture);
            }
        }
        public static string Constant {
            get {
                return ResourceManager.GetString("Constant", resourceCulture);
            }
        }
        public static string Constant_AccelerationOfGravity_Out {
            get {
                return ResourceManager.GetString("Constant_AccelerationOfGravity_Out", resourceCulture);
            }
        }
        public static string Constant_BooleanFalse_Out {
            get {
                return ResourceManager.GetString("Constant_BooleanFalse_Out", resourceCulture);
            }
        }
        public static string Constant_BooleanTrue_Out {
            get {
                return ResourceManager.GetString("Constant_BooleanTrue_Out", resourceCulture);
            }
        }
        public static string Constant_DoubleEpsilon_Out {
            get {
                return ResourceManager.GetString("Constant_DoubleEpsilon_Out", resourceCulture);
            }
        }
        public static string Constant_DoubleNegativeInfinity_Out {
            get {
                return ResourceManager.GetString("Constant_DoubleNegativeInfinity_Out", resourceCulture);
            }
        }
        public static string Constant_DoublePositiveInfinity_Out {
            get {
                return ResourceManager.GetString("Constant_DoublePositiveInfinity_Out", resourceCulture);
            }
        }
        public static string Constant_E_Out {
            get {
                return ResourceManager.GetString("Constant_E_Out", resourceCulture);
            }
        }
        public static string Constant_IntegerMaxValue_Out {
            get {
                return ResourceManager.GetString("Constant_IntegerMaxValue_Out", resourceCulture);
            }
        }
        public static string Constant_IntegerMinValue_Out {
            get {
                return ResourceManager.GetString("Constant_IntegerMinValue_Out", resourceCulture);
            }
        }
        public static string Constant_PI_Out {
            get {
                return ResourceManager.GetString("Constant_PI_Out", resourceCulture);
            }
        }
        public static string Constant_StandardAtmosphere_Out {
            get {
                return ResourceManager.GetString("Constant_StandardAtmosphere_Out", resourceCulture);
            }
        }
        public static string Constant_StandardAtmosphere_PressureEU {
            get {
                return ResourceManager.GetString("Constant_StandardAtmosphere_PressureEU", resourceCulture);
            }
        }
        public static string Constant_UnsignedIntegerMaxValue_Out {
            get {
                return ResourceManager.GetString("Constant_UnsignedIntegerMaxValue_Out", resourceCulture);
            }
        }
        public static string ConstantDelay {
            get {
                return ResourceManager.GetString("ConstantDelay", resourceCulture);
            }
        }
        public static string Constants {
            get {
                return ResourceManager.GetString("Constants", resourceCulture);
            }
        }
        public static string Constraint {
            get {
                return ResourceManager.GetString("Constraint", resourceCulture);
            }
        }
        public static string Constraints {
            get {
                return ResourceManager.GetString("Constraints", resourceCulture);
            }
        }
        public static string ConstraintTimestamp {
            get {
                return ResourceManager.GetString("ConstraintTimestamp", resourceCulture);
            }
        }
        public static string ConstraintType {
            get {
                return ResourceManager.GetString("ConstraintType", resourceCulture);
            }
        }
        public static string Consumption {
            get {
                return ResourceManager.GetString("Consumption", resourceCulture);
            }
        }
        public static string ContactSupportOlder2018 {
            get {
                return ResourceManager.GetString("ContactSupportOlder2018", resourceCulture);
            }
        }
        public static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        public static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        public static string ContentNotAvailable {
            get {
                return ResourceManager.GetString("ContentNotAvailable", resourceCulture);
            }
        }
        public static string ContentType {
            get {
                return ResourceManager.GetString("ContentType", resourceCulture);
            }
        }
        public static string ContinuationConfirmation {
            get {
                return ResourceManager.GetString("ContinuationConfirmation", resourceCulture);
            }
        }
        public static string ContinueReading {
            get {
                return ResourceManager.GetString("ContinueReading", resourceCulture);
            }
        }
        public static string ContinuosWithFailsafe {
            get {
                return ResourceManager.GetString("ContinuosWithFailsafe", resourceCulture);
            }
        }
        public static string ContinuosWithoutFailsafe {
            get {
                return ResourceManager.GetString("ContinuosWithoutFailsafe", resourceCulture);
            }
        }
        public static string Continuous {
            get {
                return ResourceManager.GetString("Continuous", resourceCulture);
            }
        }
        public static string ContinuousMonitoring {
            get {
                return ResourceManager.GetString("ContinuousMonitoring", resourceCulture);
            }
        }
        public static string ContractManagement {
            get {
                return ResourceManager.GetString("ContractManagement", resourceCulture);
            }
        }
        public static string ContractPresentation {
            get {
                return ResourceManager.GetString("ContractPresentation", resourceCulture);
            }
        }
        public static string ContractScope {
            get {
                return ResourceManager.GetString("ContractScope", resourceCulture);
            }
        }
        public static string ContributionFor10MostFrequent {
            get {
                return ResourceManager.GetString("ContributionFor10MostFrequent", resourceCulture);
            }
        }
        public static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        public static string Control_Bias_BiasSet {
            get {
                return ResourceManager.GetString("Control_Bias_BiasSet", resourceCulture);
            }
        }
        public static string Control_Bias_In {
            get {
                return ResourceManager.GetString("Control_Bias_In", resourceCulture);
            }
        }
        public static string Control_Bias_Out {
            get {
                return ResourceManager.GetString("Control_Bias_Out", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Bias {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Bias", resourceCulture);
            }
        }
        public static string Control_ControllerPID_BiasMode {
            get {
                return ResourceManager.GetString("Control_ControllerPID_BiasMode", resourceCulture);
            }
        }
        public static string Control_ControllerPID_ControllerError {
            get {
                return ResourceManager.GetString("Control_ControllerPID_ControllerError", resourceCulture);
            }
        }
        public static string Control_ControllerPID_DeadZone {
            get {
                return ResourceManager.GetString("Control_ControllerPID_DeadZone", resourceCulture);
            }
        }
        public static string Control_ControllerPID_DeadZoneON {
            get {
                return ResourceManager.GetString("Control_ControllerPID_DeadZoneON", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Derivative {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Derivative", resourceCulture);
            }
        }
        public static string Control_ControllerPID_DerivativeFilter {
            get {
                return ResourceManager.GetString("Control_ControllerPID_DerivativeFilter", resourceCulture);
            }
        }
        public static string Control_ControllerPID_DerivativeOnPV {
            get {
                return ResourceManager.GetString("Control_ControllerPID_DerivativeOnPV", resourceCulture);
            }
        }
        public static string Control_ControllerPID_DerivativeTime {
            get {
                return ResourceManager.GetString("Control_ControllerPID_DerivativeTime", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Error {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Error", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Gain {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Gain", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Integral {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Integral", resourceCulture);
            }
        }
        public static string Control_ControllerPID_IntegralTime {
            get {
                return ResourceManager.GetString("Control_ControllerPID_IntegralTime", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MV {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MV", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVEngUnit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVEngUnit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVIfError {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVIfError", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVIfManual {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVIfManual", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVLimitEN {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVLimitEN", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVMaxLimit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVMaxLimit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVMaxRange {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVMaxRange", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVMinLimit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVMinLimit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVMinRange {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVMinRange", resourceCulture);
            }
        }
        public static string Control_ControllerPID_MVPerc {
            get {
                return ResourceManager.GetString("Control_ControllerPID_MVPerc", resourceCulture);
            }
        }
        public static string Control_ControllerPID_OptionIfError {
            get {
                return ResourceManager.GetString("Control_ControllerPID_OptionIfError", resourceCulture);
            }
        }
        public static string Control_ControllerPID_OptionIfManual {
            get {
                return ResourceManager.GetString("Control_ControllerPID_OptionIfManual", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Proportional {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Proportional", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PV {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PV", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PVEngUnit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PVEngUnit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PVLimitEN {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PVLimitEN", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PVMaxLimit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PVMaxLimit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PVMaxRange {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PVMaxRange", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PVMinLimit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PVMinLimit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_PVMinRange {
            get {
                return ResourceManager.GetString("Control_ControllerPID_PVMinRange", resourceCulture);
            }
        }
        public static string Control_ControllerPID_ReverseAction {
            get {
                return ResourceManager.GetString("Control_ControllerPID_ReverseAction", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SetToAuto {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SetToAuto", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SetToCascade {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SetToCascade", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SetToHold {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SetToHold", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SetToManual {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SetToManual", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SetToTrack {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SetToTrack", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SP {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SP", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPCascade {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPCascade", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPLimitEN {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPLimitEN", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPMaxLimit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPMaxLimit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPMinLimit {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPMinLimit", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPRampDown {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPRampDown", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPRampEN {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPRampEN", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPRampUp {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPRampUp", resourceCulture);
            }
        }
        public static string Control_ControllerPID_SPTracking {
            get {
                return ResourceManager.GetString("Control_ControllerPID_SPTracking", resourceCulture);
            }
        }
        public static string Control_ControllerPID_Status {
            get {
                return ResourceManager.GetString("Control_ControllerPID_Status", resourceCulture);
            }
        }
        public static string Control_ControllerPID_TrackValue {
            get {
                return ResourceManager.GetString("Control_ControllerPID_TrackValue", resourceCulture);
            }
        }
        public static string Control_ControllerPID_WSP {
            get {
                return ResourceManager.GetString("Control_ControllerPID_WSP", resourceCulture);
            }
        }
        public static string Control_CurveExponential_Base {
            get {
                return ResourceManager.GetString("Control_CurveExponential_Base", resourceCulture);
            }
        }
        public static string Control_CurveExponential_Error {
            get {
                return ResourceManager.GetString("Control_CurveExponential_Error", resourceCulture);
            }
        }
        public static string Control_CurveExponential_In {
            get {
                return ResourceManager.GetString("Control_CurveExponential_In", resourceCulture);
            }
        }
        public static string Control_CurveExponential_InInvertedRange {
            get {
                return ResourceManager.GetString("Control_CurveExponential_InInvertedRange", resourceCulture);
            }
        }
        public static string Control_CurveExponential_InMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveExponential_InMaxRange", resourceCulture);
            }
        }
        public static string Control_CurveExponential_InMinRange {
            get {
                return ResourceManager.GetString("Control_CurveExponential_InMinRange", resourceCulture);
            }
        }
        public static string Control_CurveExponential_InPercentage {
            get {
                return ResourceManager.GetString("Control_CurveExponential_InPercentage", resourceCulture);
            }
        }
        public static string Control_CurveExponential_InRangeLower {
            get {
                return ResourceManager.GetString("Control_CurveExponential_InRangeLower", resourceCulture);
            }
        }
        public static string Control_CurveExponential_InRangeUpper {
            get {
                return ResourceManager.GetString("Control_CurveExponential_InRangeUpper", resourceCulture);
            }
        }
        public static string Control_CurveExponential_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurveExponential_OptionIfError", resourceCulture);
            }
        }
        public static string Control_CurveExponential_Out {
            get {
                return ResourceManager.GetString("Control_CurveExponential_Out", resourceCulture);
            }
        }
        public static string Control_CurveExponential_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurveExponential_OutIfError", resourceCulture);
            }
        }
        public static string Control_CurveExponential_OutMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveExponential_OutMaxRange", resourceCulture);
            }
        }
        public static string Control_CurveExponential_OutMinRange {
            get {
                return ResourceManager.GetString("Control_CurveExponential_OutMinRange", resourceCulture);
            }
        }
        public static string Control_CurveExponential_OutPercentage {
            get {
                return ResourceManager.GetString("Control_CurveExponential_OutPercentage", resourceCulture);
            }
        }
        public static string Control_CurveExponential_UseOutLimits {
            get {
                return ResourceManager.GetString("Control_CurveExponential_UseOutLimits", resourceCulture);
            }
        }
        public static string Control_CurveLinear_Error {
            get {
                return ResourceManager.GetString("Control_CurveLinear_Error", resourceCulture);
            }
        }
        public static string Control_CurveLinear_In {
            get {
                return ResourceManager.GetString("Control_CurveLinear_In", resourceCulture);
            }
        }
        public static string Control_CurveLinear_InInvertedRange {
            get {
                return ResourceManager.GetString("Control_CurveLinear_InInvertedRange", resourceCulture);
            }
        }
        public static string Control_CurveLinear_InMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveLinear_InMaxRange", resourceCulture);
            }
        }
        public static string Control_CurveLinear_InMinRange {
            get {
                return ResourceManager.GetString("Control_CurveLinear_InMinRange", resourceCulture);
            }
        }
        public static string Control_CurveLinear_InPercentage {
            get {
                return ResourceManager.GetString("Control_CurveLinear_InPercentage", resourceCulture);
            }
        }
        public static string Control_CurveLinear_InRangeLower {
            get {
                return ResourceManager.GetString("Control_CurveLinear_InRangeLower", resourceCulture);
            }
        }
        public static string Control_CurveLinear_InRangeUpper {
            get {
                return ResourceManager.GetString("Control_CurveLinear_InRangeUpper", resourceCulture);
            }
        }
        public static string Control_CurveLinear_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurveLinear_OptionIfError", resourceCulture);
            }
        }
        public static string Control_CurveLinear_Out {
            get {
                return ResourceManager.GetString("Control_CurveLinear_Out", resourceCulture);
            }
        }
        public static string Control_CurveLinear_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurveLinear_OutIfError", resourceCulture);
            }
        }
        public static string Control_CurveLinear_OutMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveLinear_OutMaxRange", resourceCulture);
            }
        }
        public static string Control_CurveLinear_OutMinRange {
            get {
                return ResourceManager.GetString("Control_CurveLinear_OutMinRange", resourceCulture);
            }
        }
        public static string Control_CurveLinear_OutPercentage {
            get {
                return ResourceManager.GetString("Control_CurveLinear_OutPercentage", resourceCulture);
            }
        }
        public static string Control_CurveLinear_UseOutLimits {
            get {
                return ResourceManager.GetString("Control_CurveLinear_UseOutLimits", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Error {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Error", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor0 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor0", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor1 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor1", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor10 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor10", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor11 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor11", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor12 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor12", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor2 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor2", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor3 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor3", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor4 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor4", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor5 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor5", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor6 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor6", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor7 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor7", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor8 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor8", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_Factor9 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Factor9", resourceCulture);
            }
        }
        public static string Control_CurvePolinomOrder12_In {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_In", resourceCulture);
            }
        }
    }
}
