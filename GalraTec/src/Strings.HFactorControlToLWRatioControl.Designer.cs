namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_ContinuousDigester_HFactorControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_HxSP1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_HxSP1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_HxSP2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_HxSP2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_Interval {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_Interval", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_ProdChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_ProdChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_ScrTemp1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_ScrTemp1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_ScrTemp2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_ScrTemp2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_SpeciesChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_SpeciesChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_Target1Delay {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_Target1Delay", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_Target1Share {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_Target1Share", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_Target1TempWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_Target1TempWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_Target2Delay {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_Target2Delay", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_Target2TempWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_Target2TempWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget1Max {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget1Max", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget1MaxLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget1MaxLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget1Min {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget1Min", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget1MinLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget1MinLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget2Max {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget2Max", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget2MaxLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget2MaxLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget2Min {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget2Min", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TempTarget2MinLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TempTarget2MinLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TimeEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_HFactorControl_TimeToNextUpdate {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_HFactorControl_TimeToNextUpdate", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_CO {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_CO", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_COMax {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_COMax", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_COMaxChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_COMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_COMaxLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_COMaxLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_COMin {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_COMin", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_COMinLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_COMinLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControlHorizon1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControlHorizon1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControlHorizon2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControlHorizon2", resourceCulture);
            }
        }

        public static string ACE_ContinuousDigester_KappaControl_ControlHorizon3 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControlHorizon3", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControlHorizon4 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControlHorizon4", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControllerScan1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControllerScan1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControllerScan2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControllerScan2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControllerScan3 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControllerScan3", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ControllerScan4 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ControllerScan4", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_DBTagCO {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_DBTagCO", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Error {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Gain1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Gain1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Gain2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Gain2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Gain3 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Gain3", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Gain4 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Gain4", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_GradeChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_GradeChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_HFactorPV {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_HFactorPV", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_HFactorSP {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_HFactorSP", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_HFactorWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_HFactorWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Hold {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Hold", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_KappaMax {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_KappaMax", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_KappaMin {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_KappaMin", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_KappaPV {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_KappaPV", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_KappaSP {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_KappaSP", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_KappaWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_KappaWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_MaxDev {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_MaxDev", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_PredictionHorizon1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_PredictionHorizon1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_PredictionHorizon2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_PredictionHorizon2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_PredictionHorizon3 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_PredictionHorizon3", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_PredictionHorizon4 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_PredictionHorizon4", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_ProdChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_ProdChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_Scenario {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_Scenario", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_SpeciesChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_SpeciesChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeConstant1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeConstant1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeConstant2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeConstant2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeConstant3 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeConstant3", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeConstant4 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeConstant4", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeDelay1 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeDelay1", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeDelay2 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeDelay2", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeDelay3 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeDelay3", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_KappaControl_TimeDelay4 {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_KappaControl_TimeDelay4", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_COMaxChange {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_COMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ControllerScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_Correction {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_Correction", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_COWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_COWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_DBTagCorrection {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_DBTagCorrection", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_DBTagExtrFactor {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_DBTagExtrFactor", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_DBTagExtrFlowTarget {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_DBTagExtrFlowTarget", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_DP {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_DP", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_DPMax {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_DPMax", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_Error {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFactor {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFactor", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFactorTarget {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFactorTarget", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMax {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMaxLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMaxLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMin {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMinLim {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowMinLim", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowRSP {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowTarget {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ExtrFlowTarget", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_Gain {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_Gain", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_Level {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_Level", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_LevelMax {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_LevelMax", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_LevelMin {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_LevelMin", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_LevelSP {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_LevelSP", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_LevelWeight {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_LevelWeight", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_MaxCorrection {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_MaxCorrection", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_MinCorrection_ {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_MinCorrection ", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_Prod {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_Prod", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_ProdEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LiquorLevelControl_TimeDelay {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LiquorLevelControl_TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_BLFlow {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_BLFlow", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_DBTagOut {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_DBTagOut", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_Error {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_Error", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_FlowEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_LPSteam {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_LPSteam", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_LPSteamEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_LPSteamEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_Moisture {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_Moisture", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_MPSteam {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_MPSteam", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_MPSteamEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_MPSteamEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_Out {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_Out", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_OutIfError {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_OutIfError", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_Prod {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_Prod", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_ProdEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_WLFlow {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_WLFlow", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioCalculation_Yield {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioCalculation_Yield", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_BLNotCont {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_BLNotCont", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_DBTagOut {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_DBTagOut", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_Error {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_ExtraBL {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_ExtraBL", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_LPSteam {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_LPSteam", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_LPSteamEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_LPSteamEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_LWRatioTarget {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_LWRatioTarget", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_Moisture {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_Moisture", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_MPSteam {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_MPSteam", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_MPSteamEU {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_MPSteamEU", resourceCulture);
            }
        }
        
        public static string ACE_ContinuousDigester_LWRatioControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_ContinuousDigester_LWRatioControl_OptionIfError", resourceCulture);
            }
        }
    }
}
