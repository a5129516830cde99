namespace GalraTec {
    public partial class Strings {
        public static string ACE_Common_FeedbackLimitsLogic_MaxCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MaxCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MaxCOIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MaxCOIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MaxFBCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MaxFBCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MaxTotalCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MaxTotalCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MinCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MinCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MinCOIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MinCOIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MinFBCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MinFBCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_MinTotalCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_MinTotalCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_OptionIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_Tieback {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_Tieback", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_TiebackIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_TiebackIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackLimitsLogic_TotalCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_TotalCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Error {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Error", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_On {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_On", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_OptionIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Out {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Out", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_OutIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Points1 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Points1", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Points2 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Points2", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_PV1 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_PV1", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_PV2 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_PV2", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X11 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X11", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X12 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X12", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X13 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X13", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X14 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X14", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X15 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X15", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X21 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X21", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X22 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X22", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X23 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X23", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X24 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X24", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_X25 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_X25", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y11 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y11", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y12 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y12", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y13 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y13", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y14 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y14", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y15 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y15", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y21 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y21", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y22 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y22", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y23 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y23", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y24 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y24", resourceCulture);
            }
        }
        public static string ACE_Common_FeedbackScenarioLogic_Y25 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackScenarioLogic_Y25", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_AdaptON {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_AdaptON", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_COGain {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_COGain", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_CorrHighLimitActive {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_CorrHighLimitActive", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_CorrLowLimitActive {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_CorrLowLimitActive", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_DelayedPred {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_DelayedPred", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_Error {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_Error", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_InitialCorr {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_InitialCorr", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_IntTimeFast {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_IntTimeFast", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_IntTimeSelect {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_IntTimeSelect", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_IntTimeSlow {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_IntTimeSlow", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_MaxCorr {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_MaxCorr", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_MaxPredError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_MaxPredError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_MinCorr {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_MinCorr", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_MInPredError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_MInPredError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_ModelCorr {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_ModelCorr", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_Pred {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_Pred", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_PredError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_PredError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_ProcessDelay {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_ProcessDelay", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_PV {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_PV", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_StartUpTimeLeft {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_StartUpTimeLeft", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelAdaptation_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelAdaptation_TimeEU", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_COGain {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_COGain", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_CONominal {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_CONominal", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_Error {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_Error", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF1 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF1", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF1Gain {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF1Gain", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF2 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF2", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF2Gain {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF2Gain", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF3 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF3", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF3Gain {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF3Gain", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF4 {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF4", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_FF4Gain {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_FF4Gain", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_MaxTotalCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_MaxTotalCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_MinTotalCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_MinTotalCO", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_ModelCorr {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_ModelCorr", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_OptionIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_Out {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_Out", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_OutIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_Pred {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_Pred", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_PredIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_PredIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_PVNominal {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_PVNominal", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_SP {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_SP", resourceCulture);
            }
        }
        public static string ACE_Common_FeedforwardModelBasedControl_TotalCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedforwardModelBasedControl_TotalCO", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ConstantCs {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ConstantCs", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ControlCycle {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ControlCycle", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ControlDirection {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ControlDirection", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ControlMode {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ControlMode", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_DensityEU {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_DensityEU", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_Error {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_Error", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_FastControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_FastControlHorizon", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_FaultInd", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_FiberDensity {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_FiberDensity", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_FlowEU", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_FlowIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_FlowIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_FlowTarget {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_FlowTarget", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_InCs {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_InCs", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_InFlow {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_InFlow", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_InRamp {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_InRamp", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LastActiveFault", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LevelDB {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LevelDB", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LevelMax {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LevelMax", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LevelMin {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LevelMin", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LevelPred {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LevelPred", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LevelPV {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LevelPV", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_LiquorDensity {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_LiquorDensity", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_NormalControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_NormalControlHorizon", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_OptionIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_OutCs {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_OutCs", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_OutFlowPV {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_OutFlowPV", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdEU {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdEU", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdExist {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdExist", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdIfError {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdIfError", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdIn {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdIn", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdMax {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdMax", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdMin {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdMin", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdOut {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdOut", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdRamp {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdRamp", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdSP {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdSP", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_ProdTarget {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_ProdTarget", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_StartRamp {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_StartRamp", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_StopRamp {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_StopRamp", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_Volume {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_Volume", resourceCulture);
            }
        }
        public static string ACE_Common_FiberLineProdControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Common_FiberLineProdControl_VolumeEU", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_Error {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_Error", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_GCActive {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_GCActive", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_GCStatus {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_GCStatus", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_GradeIn {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_GradeIn", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_GradeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_GradeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_GradeOutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_GradeOutIfError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_Jump {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_Jump", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_OptionIfError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_PercentOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_PercentOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_PercentOutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_PercentOutIfError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_PreviousTime {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_PreviousTime", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_RetentionTime {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_RetentionTime", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_RetentionTimeUnit {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_RetentionTimeUnit", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_Start {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_Start", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_TimeOutIfEror {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_TimeOutIfEror", resourceCulture);
            }
        }
        public static string ACE_Common_GradeChangeInterfaceTracking_TimeOutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeChangeInterfaceTracking_TimeOutIfError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G1P9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G1P9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P1", resourceCulture);
            }
        }
    }
}
