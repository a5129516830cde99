namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string ACE_Kiln_TemperatureProfileControl_TimeConsFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_TemperatureProfileControl_TimeConsFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_TemperatureProfileControl_TimeConsFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_TemperatureProfileControl_TimeConsFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BasisWeightEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BasisWeightEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightAutoSP1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightAutoSP1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightAutoSP2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightAutoSP2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightAutoSP3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightAutoSP3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightGain1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightGain1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightGain2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightGain2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightGain3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightGain3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightManSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightManSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMax1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMax1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMax2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMax2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMax3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMax3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMin1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMin1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMin2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMin2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMin3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMin3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightPV {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightPV", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightSPROC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightSPROC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightTC1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightTC1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightTC2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightTC2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightTC3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightTC3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightTD1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightTD1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightTD2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightTD2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightTD3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightTD3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_BWeightWSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_BWeightWSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_Cons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_Cons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_ConsGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_ConsGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_ConsMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_ConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_ConsMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_ConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_ConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_ConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_ConsTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_ConsTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_CtrlMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_CtrlMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_FPRet {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_FPRet", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_GradeCode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_GradeCode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_LengthEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_LengthEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineLength {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineLength", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineSpeed {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineSpeed", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineSpeedGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineSpeedGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineSpeedMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineSpeedMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineSpeedMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineSpeedMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineSpeedTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineSpeedTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MachineSpeedTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MachineSpeedTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MoistureGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MoistureGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MoistureMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MoistureMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MoistureMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MoistureMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MoisturePV {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MoisturePV", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MoistureTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MoistureTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_MoistureTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_MoistureTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_QCSScannerON {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_QCSScannerON", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_RSPFlowMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_RSPFlowMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_SpeedEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_SpeedEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowCalc {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowCalc", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowMaxChange {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowREM {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowREM", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_StockFlowWSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_StockFlowWSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_Watchdog {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_Watchdog", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_BasisWeightControl_WebWidth {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_BasisWeightControl_WebWidth", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_Cons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_Cons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_Error {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_Error", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_FilterTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_FilterTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_Flow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_Flow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_Out {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_Out", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_OutIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_OutIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_DryPulp_ProdEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_DryPulp_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_BasisWeightEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_BasisWeightEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_CondFactor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_CondFactor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_CondGrammage {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_CondGrammage", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_Consitency {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_Consitency", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_DryGramIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_DryGramIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_DryGrammage {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_DryGrammage", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_Error {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_Error", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_FPRetention {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_FPRetention", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_GrammageTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_GrammageTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_LengthEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_LengthEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_MachineLength {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_MachineLength", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_MachineSpeed {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_MachineSpeed", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_Moisture {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_Moisture", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_SpeedEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_SpeedEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_StockFlow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_StockFlow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_TotalGrammage {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_TotalGrammage", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_Grammage_WebWidth {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_Grammage_WebWidth", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ActLevelSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ActLevelSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_BlendChestFlow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_BlendChestFlow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_BlendChestVolume {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_BlendChestVolume", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Cons1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Cons1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Cons2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Cons2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Cons3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Cons3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Cons4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Cons4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Cons5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Cons5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Cons6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Cons6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsAfterBlend {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsAfterBlend", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsAlm {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsAlm", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMax1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMax1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMax2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMax2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMax3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMax3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMax4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMax4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMax5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMax5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMax6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMax6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMaxVar1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMaxVar1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMaxVar2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMaxVar2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMaxVar3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMaxVar3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMaxVar4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMaxVar4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMaxVar5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMaxVar5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMaxVar6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMaxVar6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMin1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMin1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMin2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMin2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMin3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMin3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMin4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMin4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMin5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMin5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsMin6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsMin6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsSP1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsSP1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsSP2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsSP2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsSP3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsSP3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsSP4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsSP4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsSP5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsSP5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsSP6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsSP6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTC1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTC1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTC2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTC2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTC3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTC3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTC4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTC4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTC5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTC5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTC6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTC6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_ConsTimeInterval {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_ConsTimeInterval", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_CtrlError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_CtrlError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_CtrlStatus {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_CtrlStatus", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Flow1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Flow1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Flow2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Flow2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Flow3 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Flow3", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Flow4 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Flow4", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Flow5 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Flow5", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_Flow6 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_Flow6", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_FlowAlmH {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_FlowAlmH", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_FlowAlmL {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_FlowAlmL", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_LevelRecipe_FlowCutOff1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_LevelRecipe_FlowCutOff1", resourceCulture);
            }
        }
    }
}
