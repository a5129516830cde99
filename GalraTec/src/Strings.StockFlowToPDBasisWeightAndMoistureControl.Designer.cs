namespace GalraTec {
    public partial class Strings {

        public static string ACE_PaperMachine_StockFlow_GramTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_GramTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_LengthEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_LengthEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_MachSpeed {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_MachSpeed", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_Moisture {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_Moisture", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_OutIfError {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_OutIfError", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_SpeedEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_SpeedEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_StockFlowRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_StockFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_StockFlow_WebWidth {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_StockFlow_WebWidth", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_Alpha {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_Alpha", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_BiasConsHDT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_BiasConsHDT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsBefHDT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsBefHDT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsCtrlMode {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsCtrlMode", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsCtrlON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsCtrlON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsGain {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsGain", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsPV {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsPV", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsSPRampDown {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsSPRampDown", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsSPRampEN {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsSPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsSPRampUp {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsSPRampUp", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsTD {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsTD", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsWeight {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsWeight", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ConsWSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ConsWSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_CtrlHorizon {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_CtrlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DBTagConsPV {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DBTagConsPV", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DBTagConsSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DBTagConsSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DBTagDilFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DBTagDilFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DBTagDilFlowCalc {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DBTagDilFlowCalc", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DBTagDilFlowRSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DBTagDilFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowCalc {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowCalc", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowGain {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowGain", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowInt {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowInt", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowMode {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowMode", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowRamp {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowRamp", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilFlowRSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilPresBias {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilPresBias", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DilWaterPres {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DilWaterPres", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_DimensionsEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_DimensionsEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_FactorMVRange {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_FactorMVRange", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTdimh1 {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTdimh1", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTdimh2 {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTdimh2", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTdimh3 {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTdimh3", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTdimhT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTdimhT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTdimr1 {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTdimr1", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTdimr2 {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTdimr2", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTFlowMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTFlowMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTLevel {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTLevel", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HDTVolume {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HDTVolume", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ManAdjust {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ManAdjust", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_NonLinGainON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_NonLinGainON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_PIDOut {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_PIDOut", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_PredHorizon {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_PredHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_PressureEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_PressureEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_Prod {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_Prod", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_ProdEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_RetTime {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_RetTime", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimDBand {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimDBand", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimDBandON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimDBandON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimDevMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimDevMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimDevMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimDevMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimOPMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimOPMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimOPMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimOPMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosMan {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosMan", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosMaxChg {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosOUT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosOUT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosTB {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosTB", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosWeight {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosWeight", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_TrimPosWSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_TrimPosWSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_HDTConsistencyControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_HDTConsistencyControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFilterTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFilterTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFlowMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFlowMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BrokeFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightDTCalc {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightDTCalc", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightPV {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightPV", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightVirtual {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightVirtual", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightWSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWeightWSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWSPRampDown {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWSPRampDown", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWSPRampEN {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWSPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWSPRampUp {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWSPRampUp", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWWeight {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_BWWeight", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_Cons {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_Cons", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ConsFilterTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ConsFilterTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ConsMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ConsMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ControllerScan {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ControlMode {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ControlMode", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ControlON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ControlON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_CtrlHorizon {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_CtrlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF4In {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF4In", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF4InMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF4InMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF4InMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF4InMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF5In {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF5In", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF5InMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF5InMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF5InMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FF5InMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_FFNumber {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_FFNumber", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_LengthEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_LengthEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachineLength {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachineLength", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachSpeed {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachSpeed", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachSpeedMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachSpeedMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachSpeedMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MachSpeedMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelBrokeBW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelBrokeBW", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelBrokeMO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelBrokeMO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelConsBW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelConsBW", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelConsMO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelConsMO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF4BW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF4BW", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF4MO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF4MO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF5BW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF5BW", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF5MO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelFF5MO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelMSpdBW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelMSpdBW", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelMSpdMO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelMSpdMO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSFlowBW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSFlowBW", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSFlowMO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSFlowMO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSteamBW {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSteamBW", resourceCulture);
            }
        }
    }
}
