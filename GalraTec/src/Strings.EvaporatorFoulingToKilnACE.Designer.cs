namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Evaporation_EvaporatorFouling_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_MoveTime {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_MoveTime", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_MoveTimeEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_MoveTimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_PredictTimeTagId {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_PredictTimeTagId", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_PredTime {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_PredTime", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_PredTimeEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_PredTimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_PredTimeLimit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_PredTimeLimit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_PreSetTime {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_PreSetTime", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_SolidsLimit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_SolidsLimit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_SolidsPV {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_SolidsPV", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_StmEconomy {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_StmEconomy", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_StmEconomyLimit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_StmEconomyLimit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_StmVlvLimit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_StmVlvLimit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_StmVlvPV {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_StmVlvPV", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_TimeIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_TimeIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_Ufactor {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_Ufactor", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_UfactorFilter {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_UfactorFilter", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_UfactorLimit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_UfactorLimit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_UfactorMargin {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_UfactorMargin", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_WashAlarm {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_WashAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_WashInProgress {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_WashInProgress", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_EvaporatorFouling_WashStatus {
            get {
                return ResourceManager.GetString("ACE_Evaporation_EvaporatorFouling_WashStatus", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_Error {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_Error", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_Flow {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_Flow", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_HeatLoad {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_HeatLoad", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_HeatLoadEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_HeatLoadEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_HeatLoadIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_HeatLoadIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_Pressure {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_Pressure", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_PressureEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_PressureEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_TCond {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_TCond", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_HeatLoadSteamBased_TCondEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_HeatLoadSteamBased_TCondEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_ACEON {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_ACEON", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Bias {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Bias", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_BiasMode {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_BiasMode", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_DerivativeFilter {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_DerivativeFilter", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_DerivativeOnPV {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_DerivativeOnPV", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_DerivativeTime {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_DerivativeTime", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error1 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error1", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error2 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error2", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error3 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error3", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error4 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error4", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error5 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error5", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Error6 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Error6", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain1 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain1", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain2 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain2", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain3 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain3", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain4 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain4", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain5 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain5", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Gain6 {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Gain6", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_GainSchedulingEnable {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_GainSchedulingEnable", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_IntegralTime {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_IntegralTime", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_LevelMax {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_LevelMax", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_LevelMin {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_LevelMin", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_LevelPV {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_LevelPV", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_LevelSP {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_LevelSP", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_MV {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_MV", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_MVEngUnit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_MVEngUnit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_MVIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_MVIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_MVMax {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_MVMax", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_MVMaxChange {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_MVMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_MVMin {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_MVMin", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_Points {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_Points", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_PVEngUnit {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_PVEngUnit", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_ReverseAction {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_ReverseAction", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_SPRampDown {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_SPRampDown", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_SPRampUp {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_SPRampUp", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_TieBack {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_TieBack", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_WSP {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_WSP", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SoapSkimmingLevelBasic_WSPIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SoapSkimmingLevelBasic_WSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_DensityCompensation {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_DensityCompensation", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_Error {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_Error", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_FeedBLTemp {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_FeedBLTemp", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_FeedFlow {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_FeedFlow", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_FeedSolids {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_FeedSolids", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_MoveTime {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_MoveTime", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_MoveTimeEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_MoveTimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_OutBLTemp {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_OutBLTemp", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_OutSolids {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_OutSolids", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_Reset {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_SE {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_SE", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_SEIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_SEIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_SETagId {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_SETagId", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_SteamFlow {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_SteamFlow", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_SteamFlowEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_SteamFlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamEconomy_TempEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamEconomy_TempEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_Enthalpy {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_Enthalpy", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_EnthalpyIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_EnthalpyIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_Error {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_Error", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_InPressureEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_InPressureEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_Pressure {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_Pressure", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_TSat {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_TSat", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_TSatEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_TSatEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_SteamProperties_TSatIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_SteamProperties_TSatIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_Area {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_Area", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_AreaEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_AreaEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_Error {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_Error", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_Flow {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_Flow", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_Pressure {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_Pressure", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_PressureEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_PressureEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_TBlLiq {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_TBlLiq", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_TBlLiqEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_TBlLiqEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_TCond {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_TCond", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_TCondEU {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_TCondEU", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_U {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_U", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_UfactorMode {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_UfactorMode", resourceCulture);
            }
        }
        
        public static string ACE_Evaporation_Ufactor_UIfError {
            get {
                return ResourceManager.GetString("ACE_Evaporation_Ufactor_UIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_AirCTRLMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_AirCTRLMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_AirCTRLMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_AirCTRLMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_AirCTRLMV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_AirCTRLMV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_AlphaMA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_AlphaMA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_AntiWindUpAlarm {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_AntiWindUpAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_AverageModeMA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_AverageModeMA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CaCO3MA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CaCO3MA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CaCO3SP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CaCO3SP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CaCO3WPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CaCO3WPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CaCO3WSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CaCO3WSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CascadeModeAir {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CascadeModeAir", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CascadeModeIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CascadeModeIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_CascadeModeTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_CascadeModeTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandAlarm {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandBiasCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandBiasCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandBiasFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandBiasFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandBiasFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandBiasFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandBiasMudMoist {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandBiasMudMoist", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandBiasO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandBiasO2", resourceCulture);
            }
        }
    }
}
