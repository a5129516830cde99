namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_FiberDensity {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_FiberDensity", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_FiberDensityEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_FiberDensityEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_InCons {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_InCons", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_InFlow {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_InFlow", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_InProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_InProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_Level {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_Level", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_LevelMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_LevelMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_LevelMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_LevelMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_LevelSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_LevelSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_LevelSPIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_LevelSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_LiquidDensity {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_LiquidDensity", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_LiquidDensityEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_LiquidDensityEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_MeasSelection {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_MeasSelection", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_MeasVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_MeasVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_OutProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_OutProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_OutProdIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_OutProdIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_ProdEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_ProdMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_ProdMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_ProdMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_ProdMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_ProdRateMode {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_ProdRateMode", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_RefProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_RefProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_YieldLoss {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_YieldLoss", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_CO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_CO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_COUnit {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_COUnit", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_DBTagCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_DBTagCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1COMaxChange {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1COMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1ControllerScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1COWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1COWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1PVMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1PVMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1PVMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1PVMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1PVWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1Scenario {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1Scenario", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB1TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB1TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2COMaxChange {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2COMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2ControllerScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2COWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2COWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2PVMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2PVMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2PVMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2PVMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2PVWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2Scenario {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2Scenario", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB2TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB2TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3COMaxChange {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3COMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3ControllerScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3COWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3COWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3PVMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3PVMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3PVMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3PVMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3PVWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3Scenario {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3Scenario", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB3TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB3TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4COMaxChange {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4COMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4ControllerScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4COWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4COWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4PVMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4PVMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4PVMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4PVMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4PVWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4Scenario {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4Scenario", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FB4TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FB4TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FBOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FBOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FBScenarioIndex {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FBScenarioIndex", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_FBScenrioIndex {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_FBScenrioIndex", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_MaxFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_MaxFBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_MinFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_MinFBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_PV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_PV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_PVUnit {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_PVUnit", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_ROCSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_ROCSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_Scenarios {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_Scenarios", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_SP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_SP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_Tieback {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_Tieback", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_FeedbackControl_WSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_FeedbackControl_WSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_AdaptEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_AdaptEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_COGain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_COGain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_CONominal {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_CONominal", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_DeadTime {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_DeadTime", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_DelPredPV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_DelPredPV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_DosageCOROC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_DosageCOROC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_DosageSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_DosageSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_DownVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_DownVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FBEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FBEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FBTimeLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FBTimeLeft", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF1 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF1", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF1Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF1Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF2 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF2", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF2Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF2Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF3 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF3", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF3Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF3Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF4 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF4", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FF4Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FF4Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FFDosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FFDosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_GradeIn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_GradeIn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_GradeOut {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_GradeOut", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_Level {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_Level", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MaxFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MaxFBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MaxFBCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MaxFBCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MaxModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MaxModelCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MaxModelErr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MaxModelErr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MaxModellCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MaxModellCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MaxTotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MaxTotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinFBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinFBCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinFBCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinModelCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinModelErr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinModelErr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinProdStatus {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinProdStatus", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_MinTotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_MinTotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_ModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_ModelCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_ModelCorrSave {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_ModelCorrSave", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_PHControlMode {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_PHControlMode", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_PredError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_PredError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_PredPV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_PredPV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_Prod {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_Prod", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_ProdHyst {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_ProdHyst", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_PulpFlowIn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_PulpFlowIn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_PV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_PV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_PVNominal {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_PVNominal", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_SP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_SP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_SPHys {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_SPHys", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_SPHyst {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_SPHyst", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_Tieback {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_Tieback", resourceCulture);
            }
        }
    }
}
