namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefConsPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefConsPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefConsSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefConsSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefDilFlow {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefDilFlow", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefLoadPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefLoadPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefLoadSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefLoadSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefPlateRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefPlateRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefSECPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefSECPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagPRefSECSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagPRefSECSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagProductionPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagProductionPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagProductionSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagProductionSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagScrewSpeed {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagScrewSpeed", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefConsPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefConsPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefConsSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefConsSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefDilFlow {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefDilFlow", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefLoadPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefLoadPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefLoadSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefLoadSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefPlateRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefPlateRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefSECPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefSECPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DBTagSRefSECSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DBTagSRefSECSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_DensityEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_DensityEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactAProdtoSpd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactAProdtoSpd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactASpdtoProd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactASpdtoProd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactBProdtoSpd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactBProdtoSpd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactBSpdtoProd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactBSpdtoProd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactCProdtoSpd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactCProdtoSpd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactCSpdtoProd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactCSpdtoProd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_FactorN {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_FactorN", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_Historical1Enable {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_Historical1Enable", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_Historical1Scan {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_Historical1Scan", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_Historical2Enable {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_Historical2Enable", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_Historical2Scan {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_Historical2Scan", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PowerEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PowerEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsVirtual {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsVirtual", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefConsWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefConsWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefCtrlHor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefCtrlHor", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefCtrlMode {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefCtrlMode", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefCtrlON {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefCtrlON", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefDilFlowMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefDilFlowMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefDilFlowMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefDilFlowMaxChg", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefDilFlowMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefDilFlowMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefDilFlowRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefDilFlowRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefDilFlowWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefDilFlowWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFF1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFF1", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFF1Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFF1Max", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFF1Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFF1Min", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFF2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFF2", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFF2Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFF2Max", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFF2Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFF2Min", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefFFNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefFFNumber", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadFilter {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadFilter", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadVirtual {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadVirtual", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefLoadWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefLoadWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelDilCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelDilCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelDilLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelDilLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelFF1Cons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelFF1Cons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelFF1Load {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelFF1Load", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelFF2Cons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelFF2Cons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelFF2Load {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelFF2Load", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelPlaCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelPlaCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelPlaLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelPlaLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelSpdCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelSpdCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefModelSpdLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefModelSpdLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefMVNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefMVNumber", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefNoLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefNoLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPlateDBand {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPlateDBand", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPlateMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPlateMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPlateMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPlateMaxChg", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPlateMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPlateMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPlateRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPlateRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPlateWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPlateWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPredHor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPredHor", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefPVNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefPVNumber", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefSECAutoSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefSECAutoSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefSECDBand {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefSECDBand", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefSECPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefSECPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefSECRemSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefSECRemSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefSECSPRamp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefSECSPRamp", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefSECWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefSECWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefTrackDilFl {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefTrackDilFl", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRefTrackPlate {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRefTrackPlate", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProdAvgNValues {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProdAvgNValues", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProdOpLimMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProdOpLimMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProdOpLimMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProdOpLimMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProdSPRampDown {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProdSPRampDown", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProdSPRampUp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProdSPRampUp", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProductionEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProductionMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProductionMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProductionMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProductionMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProductionRate {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProductionRate", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProductionSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProductionSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ProductionWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ProductionWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_PRSECRampON {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_PRSECRampON", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_QualityStatus {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_QualityStatus", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewFillFactor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewFillFactor", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewSpdMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewSpdMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewSpdMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewSpdMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewSpeedBias {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewSpeedBias", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewSpeedPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewSpeedPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewSpeedRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewSpeedRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_ScrewVolume {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ScrewVolume", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SECTotal {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SECTotal", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SpecEnergyEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SpecEnergyEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SpeedBiasMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SpeedBiasMaxChg", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SpeedBiasWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SpeedBiasWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SpeedCalcChoice {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SpeedCalcChoice", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsVirtual {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsVirtual", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefConsWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefConsWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefCtrlHor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefCtrlHor", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefCtrlMode {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefCtrlMode", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefCtrlON {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefCtrlON", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefDilFlowMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefDilFlowMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefDilFlowMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefDilFlowMaxChg", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefDilFlowMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefDilFlowMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefDilFlowRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefDilFlowRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefDilFlowWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefDilFlowWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFF1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFF1", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFF1Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFF1Max", resourceCulture);
            }
        }
    }
}
