namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Common_PermissiveCheck_In4Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In4Max", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In4Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In4Min", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In4Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In4Status", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In5 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In5", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In5Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In5Max", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In5Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In5Min", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In5Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In5Status", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In6 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In6", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In6Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In6Max", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In6Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In6Min", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In6Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In6Status", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In7 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In7", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In7Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In7Max", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In7Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In7Min", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In7Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In7Status", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In8 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In8", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In8Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In8Max", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In8Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In8Min", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In8Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In8Status", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In9 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In9", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In9Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In9Max", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In9Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In9Min", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_In9Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In9Status", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_Out {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Out", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_PreSet {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_PreSet", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_Reset {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Common_PermissiveCheck_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_ControllerStructure {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_ControllerStructure", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_DeadTime {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_DeadTime", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_DerivativeTime {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_DerivativeTime", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_DerivativeTimeIfError {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_DerivativeTimeIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_Error {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_IntegralTime {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_IntegralTime", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_IntegralTimeIfError {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_IntegralTimeIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_Lambda {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_Lambda", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_ProcessGain {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_ProcessGain", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_ProportionalGain {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_ProportionalGain", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_ProportionalGainIfError {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_ProportionalGainIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_TimeConstant1 {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_TimeConstant1", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_TimeConstant2 {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_TimeConstant2", resourceCulture);
            }
        }
        
        public static string ACE_Common_PIDTuner_TuningTechnique {
            get {
                return ResourceManager.GetString("ACE_Common_PIDTuner_TuningTechnique", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Consistency {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Consistency", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_ControlCycle {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_ControlCycle", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_ControlDirection {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_ControlDirection", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Error {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_FastControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_FastControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_High {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_High", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Hysteresis {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Hysteresis", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_HysteresisHigh {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_HysteresisHigh", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_HysteresisLow {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_HysteresisLow", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_InProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_InProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Level {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Level", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Low {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Low", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_MaxProd {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_MaxProd", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_NormalControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_NormalControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_On {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_On", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Out {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Out", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_OutProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_OutProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Prediction {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Prediction", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_ProdIn {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_ProdIn", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_ProdOut {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_ProdOut", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Timer {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Timer", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_Volume {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_Volume", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionControlInventory_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionControlInventory_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_ConstantConsistency {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_ConstantConsistency", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_Error {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_FiberDensity {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_FiberDensity", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_FiberDensityEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_FiberDensityEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_InCons {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_InCons", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_InFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_InFlow", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_InFlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_InFlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_InProd {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_InProd", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_InProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_InProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_LiquidDensity {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_LiquidDensity", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_LiquidDensityEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_LiquidDensityEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_MeasurementSelection {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_MeasurementSelection", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutCons {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutCons", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutConsistencyIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutConsistencyIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutFlow", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutFlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutFlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutFlowIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutFlowIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutProd {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutProd", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_OutProductionRateIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_OutProductionRateIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateCalculation_ProductionRateMode {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateCalculation_ProductionRateMode", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_DefaultRamp {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_DefaultRamp", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_Error {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_InRamp {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_InRamp", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_NewProd {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_NewProd", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_Out {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_Out", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_OutRamp {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_OutRamp", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_Prod {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_Prod", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_Start {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_Start", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_Stop {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_Stop", resourceCulture);
            }
        }
        
        public static string ACE_Common_ProductionRateControlRamp_Time {
            get {
                return ResourceManager.GetString("ACE_Common_ProductionRateControlRamp_Time", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_Error {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_FBON {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_FBON", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_Out {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_Out", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_OutIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_PV {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_PV", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_ROC {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_ROC", resourceCulture);
            }
        }
        
        public static string ACE_Common_SetPointTrackingLogic_SP {
            get {
                return ResourceManager.GetString("ACE_Common_SetPointTrackingLogic_SP", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_ContMeas {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_ContMeas", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_Damping {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_Damping", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_Damping_ {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_Damping ", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_DelayTime {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_DelayTime", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_DelayTimeUnit {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_DelayTimeUnit", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_DelayTuning {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_DelayTuning", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_DisContMeas {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_DisContMeas", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_DiscreteInitial {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_DiscreteInitial", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_DiscreteMeas {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_DiscreteMeas", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_Error {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_Gain {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_MaxChange {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_MaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_MaxGain {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_MaxGain", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_MaxStorage {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_MaxStorage", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_MinChange {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_MinChange", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_MinGain {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_MinGain", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_Offset {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_Offset", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_ProcessType {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_ProcessType", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_Reset {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_SampleNumber {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_SampleNumber", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Common_SoftSensor_TimeConstant_ {
            get {
                return ResourceManager.GetString("ACE_Common_SoftSensor_TimeConstant ", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_DownFlowVolume {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_DownFlowVolume", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_Error {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_ExtraDelay {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_ExtraDelay", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_Level {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_Level", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_Out {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_Out", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_PulpFlow {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_PulpFlow", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_Start {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_Start", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_TimeLeft {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_TimeLeft", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_TowerVolume {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_TowerVolume", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_UpFlowVolume {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_UpFlowVolume", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_VolumeIn {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_VolumeIn", resourceCulture);
            }
        }
        
        public static string ACE_Common_TowerRetentionDelay_VolumeLeft {
            get {
                return ResourceManager.GetString("ACE_Common_TowerRetentionDelay_VolumeLeft", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_ChipMeterSP {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_ChipMeterSP", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_CO {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_CO", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_COIfError {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_COIfError", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_COMax {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_COMax", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_COMaxLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_COMaxLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_COMin {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_COMin", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_COMinLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_COMinLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_COWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_COWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_DBTagCO {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_DBTagCO", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_Error {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_FBCO {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_FBCO", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_FBControllerScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_FBControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_FBDamping {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_FBDamping", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_FBGain {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_FBGain", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_ChipBinLevelControl_FBMaxChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_ChipBinLevelControl_FBMaxChange", resourceCulture);
            }
        }
    }
}
