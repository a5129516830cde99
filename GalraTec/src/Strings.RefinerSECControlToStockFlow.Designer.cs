namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_PaperMachine_RefinerSECControl_SECRef2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECRef2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SECTotal {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECTotal", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SpecEnergyEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SpecEnergyEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_Error {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_Error", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_FPRetention {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_FPRetention", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_HBCons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_HBCons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_HBConsDT {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_HBConsDT", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_HBConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_HBConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_KFactor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_KFactor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_OutError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_OutError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_OutIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_OutIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionCalculation_WWCons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionCalculation_WWCons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemFlowGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemFlowGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemFlowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemFlowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemFlowTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemFlowTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemFlowTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemFlowTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemicalConcEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemicalConcEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ChemicalFlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ChemicalFlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ControlMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ControlMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb1Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb1Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb1TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb1TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb1TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb1TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb2Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb2Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb2TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb2TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb2TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb2TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb3Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb3Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb3Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb3Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb3Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb3Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb3TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb3TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_Disturb3TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_Disturb3TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ErrorCalc {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ErrorCalc", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_FF1ChemFlow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_FF1ChemFlow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_FF2Disturb1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_FF2Disturb1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_FF3Disturb2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_FF3Disturb2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_FF4Disturb3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_FF4Disturb3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_FPRetention {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_FPRetention", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_HBCons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_HBCons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_HBConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_HBConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_HistoricalTagId {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_HistoricalTagId", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_KFactor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_KFactor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_MinRatioBreak {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_MinRatioBreak", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_MinStockFlow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_MinStockFlow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_PredictHorizon {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_PredictHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_ProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_PulpFlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_PulpFlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_PulpProduction {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_PulpProduction", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidFlowRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidMaxChg {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidRatioMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidRatioMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidRatioMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidRatioMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidRatioRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidRatioRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidRatioTrack {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidRatioTrack", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetAidWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetAidWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetChemConc {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetChemConc", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_RetCtrlON {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_RetCtrlON", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_StockCons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_StockCons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_StockFlow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_StockFlow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_TimeWebBreak {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_TimeWebBreak", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WebBreak {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WebBreak", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsPV {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsPV", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RetentionControl_WWConsWSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RetentionControl_WWConsWSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons1TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons1TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons2TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons2TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons3Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons3Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons3Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons3Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Cons3TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Cons3TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_ErrorRef1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_ErrorRef1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_ErrorRef2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_ErrorRef2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_ErrorRef3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_ErrorRef3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow1TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow1TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow2TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow2TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow3Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow3Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow3Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow3Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Flow3TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Flow3TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_HistoricalTagId {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_HistoricalTagId", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_PowerEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_PowerEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref1EN {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref1EN", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref1Power {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref1Power", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref1PowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref1PowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref1PowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref1PowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref1PowNoLoad {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref1PowNoLoad", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref1PowTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref1PowTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref2EN {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref2EN", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref2Power {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref2Power", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref2PowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref2PowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref2PowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref2PowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref2PowNoLoad {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref2PowNoLoad", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref2PowTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref2PowTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref3EN {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref3EN", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref3Power {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref3Power", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref3PowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref3PowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref3PowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref3PowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref3PowNoLoad {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref3PowNoLoad", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_Ref3PowTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_Ref3PowTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef1IfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef1IfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef2IfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef2IfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef3IfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef3IfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef3Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef3Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECRef3Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECRef3Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SECTotal {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SECTotal", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_SpecEnergyEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_SpecEnergyEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_SECRefiner_UpdateScan {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_SECRefiner_UpdateScan", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_BasisWeightEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_BasisWeightEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_Cons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_Cons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_ConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_ConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_Error {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_Error", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_FPRet {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_FPRet", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_GramMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_GramMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_GramSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_GramSP", resourceCulture);
            }
        }
    }
}
