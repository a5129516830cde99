namespace GalraTec {
    public partial class Strings {

        public static string ACE_Washing_BrownstockWashControl_Level1PV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level1PV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level1SP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level1SP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level2DerivTime {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level2DerivTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level2Gain {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level2Gain", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level2IntTime {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level2IntTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level2PV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level2PV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level2SP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level2SP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level3DerivTime {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level3DerivTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level3Gain {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level3Gain", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level3IntTime {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level3IntTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level3PV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level3PV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_Level3SP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level3SP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_LevelDB {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_LevelDB", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_LevelMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_LevelMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_LevelMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_LevelMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ModelFF1Cond {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ModelFF1Cond", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ModelFF1Solids {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ModelFF1Solids", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ModelFF2Cond {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ModelFF2Cond", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ModelFF2Solids {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ModelFF2Solids", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_MVWeightDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_MVWeightDF", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_PredHorizon {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_PredHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdEU {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdMaxChange {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdPV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdRSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdRSP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_ProdRSPTagID {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ProdRSPTagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_PVWeightCond {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_PVWeightCond", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_PVWeightSolids {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_PVWeightSolids", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsCondMode {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsCondMode", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsCondScan {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsCondScan", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsOffSet {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsOffSet", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsPV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsSP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SolidsWSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SolidsWSP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SPEdgeRampCond {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SPEdgeRampCond", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SPEdgeRampSolids {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SPEdgeRampSolids", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SPNormalRampCond {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SPNormalRampCond", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_SPNormalRampSolids {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_SPNormalRampSolids", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TCCondDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TCCondDF", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TCCondProd {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TCCondProd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TCSolidsDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TCSolidsDF", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TCSolidsProd {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TCSolidsProd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TDCondDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TDCondDF", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TDCondProd {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TDCondProd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TDSolidsDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TDSolidsDF", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_TDSolidsProd {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_TDSolidsProd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowPV1 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowPV1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowPV2 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowPV2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowPV3 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowPV3", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowPV4 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowPV4", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP1 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP1TagID {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP1TagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP2 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP2TagID {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP2TagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP3 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP3", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP3TagID {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP3TagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP4 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP4", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashFlowSP4TagID {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashFlowSP4TagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BrownstockWashControl_WashNo {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_WashNo", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ConstantCs {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ConstantCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ControlCycle {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ControlCycle", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ControlDirection {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ControlDirection", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ControlMode {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ControlMode", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_DensityEU {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_DensityEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_Error {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_FastControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_FastControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_FiberDensity {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_FiberDensity", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_FlowIfError {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_FlowIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_FlowTarget {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_FlowTarget", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_InCs {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_InCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_InFlow {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_InFlow", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_InRamp {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_InRamp", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LevelDB {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LevelDB", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LevelMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LevelMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LevelMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LevelMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LevelPred {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LevelPred", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LevelPV {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LevelPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_LiquorDensity {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_LiquorDensity", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_MeasurementSelection {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_MeasurementSelection", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_NormalControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_NormalControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_OutCs {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_OutCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_OutFlowPV {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_OutFlowPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdEU {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdIfError {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdRamp {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdRamp", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdSP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_ProdTarget {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_ProdTarget", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_Reset {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_Volume {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_Volume", resourceCulture);
            }
        }
        
        public static string ACE_Washing_BSWProductionControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Washing_BSWProductionControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_ACEON {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_ACEON", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_ACETime {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_ACETime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_CakeCsMax {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_CakeCsMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_CakeCsMin {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_CakeCsMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_CakeCsPV {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_CakeCsPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_ControlHorizonCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_ControlHorizonCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_ControlHorizonFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_ControlHorizonFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_ControlHorizonTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_ControlHorizonTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_DampingCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_DampingCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_DampingFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_DampingFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_DampingTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_DampingTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_EngUnitCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_EngUnitCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_EngUnitFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_EngUnitFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_EngUnitTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_EngUnitTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_Error {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_Error", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FeedPrMax {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FeedPrMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FeedPrMin {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FeedPrMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FeedPrPV {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FeedPrPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FilterModeCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FilterModeCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FilterModeFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FilterModeFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_FilterModeTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_FilterModeTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_GainCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_GainCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_GainFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_GainFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_GainTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_GainTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MoveAveTime {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MoveAveTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MPCSisoTypeCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MPCSisoTypeCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MPCSisoTypeFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MPCSisoTypeFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MPCSisoTypeTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MPCSisoTypeTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MV {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MVEngUnit {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MVEngUnit", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MVIfError {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MVIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MVMaxChange {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MVMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MVWeightCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MVWeightCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MVWeightFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MVWeightFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_MVWeightTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_MVWeightTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_PredictionHorizonCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_PredictionHorizonCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_PredictionHorizonFeedPr {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_PredictionHorizonFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_PredictionHorizonTorque {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_PredictionHorizonTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_PVWeightCakeCs {
            get {
                return ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_PVWeightCakeCs", resourceCulture);
            }
        }
    }
}
