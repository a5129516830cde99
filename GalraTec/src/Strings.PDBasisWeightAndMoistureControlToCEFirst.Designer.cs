namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSteamMO {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_ModelSteamMO", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoisturePV {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoisturePV", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureVirtual {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureVirtual", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureWSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MoistureWSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOSPRampDown {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOSPRampDown", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOSPRampEN {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOSPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOSPRampUp {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOSPRampUp", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOWeight {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_MOWeight", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_PredHorizon {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_PredHorizon", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSScanner {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSScanner", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSScannerON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSScannerON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSTimeOFF {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSTimeOFF", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSTimeON {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_QCSTimeON", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowMaxChg {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowTrack {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowTrack", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowWeight {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SFlowWeight", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SpeedEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SpeedEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SpeedFilterTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SpeedFilterTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamMaxChg {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamRSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamRSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamTrack {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamTrack", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamWeight {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_SteamWeight", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PDBasisWeightAndMoistureControl_StockFlowRSP {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PDBasisWeightAndMoistureControl_StockFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_Error {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_Error", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_HeadBoxCons {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_HeadBoxCons", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_HeadBoxConsIfError {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_HeadBoxConsIfError", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_LabBias {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_LabBias", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockCons {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockCons", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockConsDT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockConsDT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockConsTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlowDT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlowDT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlowTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlowTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlowUnit {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_StockFlowUnit", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlowDT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlowDT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlowTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlowTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlowUnit {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerHeadBoxConsistency_TotalFlowUnit", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_BRH {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_BRH", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_BRHMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_BRHMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_BRHMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_BRHMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_Error {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_Error", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_HBCons {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_HBCons", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_HBConsMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_HBConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_HBConsMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_HBConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_HBContraction {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_HBContraction", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_JetFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_JetFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_JetSpeed {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_JetSpeed", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_JetWireIfError {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_JetWireIfError", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_JetWireRatio {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_JetWireRatio", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_LengthEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_LengthEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_Moisture {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_Moisture", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_MoistureMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_MoistureMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_MoistureMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_MoistureMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_Retention {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_Retention", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_SpeedEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_SpeedEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockCons {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockCons", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockConsDT {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockConsDT", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockConsMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockConsMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockConsTC {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockFlow {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockFlow", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockFlowMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_StockFlowMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_StockFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WetEndProd {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WetEndProd", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WetEndProdEU {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WetEndProdEU", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WireSpeed {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WireSpeed", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WireSpeedMax {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WireSpeedMax", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WireSpeedMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WireSpeedMin", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WireWidth {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WireWidth", resourceCulture);
            }
        }
        
        public static string ACE_PulpDryer_PulpDryerJetWire_WireWidthMin {
            get {
                return ResourceManager.GetString("ACE_PulpDryer_PulpDryerJetWire_WireWidthMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFinalPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFinalPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFinalPVMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFinalPVMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFinalPVMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFinalPVMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFinalSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFinalSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFirstSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFirstSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFirstSPIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFirstSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFirstSPMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFirstSPMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFirstSPMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFirstSPMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_CEFirstWSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_CEFirstWSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_DBTagCEFirstSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_DBTagCEFirstSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_DBTagGoodwinFinal {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_DBTagGoodwinFinal", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_DBTagGoodwinFirst {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_DBTagGoodwinFirst", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_Error {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_Error", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GLSulphidityPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GLSulphidityPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GLTTAPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GLTTAPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinComp {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinComp", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinFinal {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinFinal", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinFinalIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinFinalIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinFirst {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinFirst", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinFirstIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinFirstIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinMargin {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinMargin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_GoodwinOn {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_GoodwinOn", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_LastFault {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_MVMaxChange {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_MVMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_MVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_MVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_PVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_SPRamp {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_SPRamp", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_SPRampEN {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_SPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_TTAEU {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_TTAEU", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_TTAMode {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_TTAMode", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_TTANa2OEU {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_TTANa2OEU", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_TTANaOHEU {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_TTANaOHEU", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFinal_WSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFinal_WSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_CEFinalCTRL {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_CEFinalCTRL", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_CEFirstPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_CEFirstPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_CEFirstPVMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_CEFirstPVMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_CEFirstPVMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_CEFirstPVMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_CEFirstRSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_CEFirstRSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_CEFirstSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_CEFirstSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_DBTagDeltaTempSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_DBTagDeltaTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_DeltaTempSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_DeltaTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_DeltaTempSPIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_DeltaTempSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_DeltaTempSPMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_DeltaTempSPMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_DeltaTempSPMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_DeltaTempSPMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_DeltaTempWSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_DeltaTempWSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_Error {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_Error", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_FaultInd", resourceCulture);
            }
        }
    }
}
