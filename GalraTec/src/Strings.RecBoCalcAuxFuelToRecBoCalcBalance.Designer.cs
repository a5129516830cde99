namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_HOToLB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_HOToLB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_HOToSB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_HOToSB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_LastActiveFault", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_LHVEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_LHVEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_LiqDensEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_LiqDensEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_LiqFlowEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_LiqFlowEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHDensity {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHDensity", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHEfficiency {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHEfficiency", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHFlowToCB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHFlowToCB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHLHV {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHLHV", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHToCB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_MeOHToCB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGDensity {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGDensity", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGEfficiency {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGEfficiency", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGFlowToCB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGFlowToCB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGFlowToLB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGFlowToLB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGFlowToSB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGFlowToSB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGLHV {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGLHV", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGToCB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGToCB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGToLB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGToLB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGToSB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_NGToSB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_PowerEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_PowerEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowCNCG {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowCNCG", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowHO {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowHO", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowMeOH {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowMeOH", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowNG {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowNG", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowTurp {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_SpecFGFlowTurp", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TotAirToAuxFuels {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TotAirToAuxFuels", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TotFGFrmAuxFuels {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TotFGFrmAuxFuels", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TotHeatFrmAuxFuels {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TotHeatFrmAuxFuels", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpDensity {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpDensity", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpEfficiency {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpEfficiency", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpFlowToCB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpFlowToCB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpLHV {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpLHV", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpToCB {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcAuxFuel_TurpToCB", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AirBLFlowRatio {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AirBLFlowRatio", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AirFlowEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AirFlowEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AirHHVRatio {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AirHHVRatio", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AirRatioO2PV {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AirRatioO2PV", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AirRatioO2SP {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AirRatioO2SP", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AirStmRatio {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AirStmRatio", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AreaEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AreaEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AshConsEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AshConsEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AshFlow {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AshFlow", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AshFlowFrmESP {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AshFlowFrmESP", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_AshInFG {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_AshInFG", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDens {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDens", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDensForUse {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDensForUse", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDensMax {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDensMax", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDensMin {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDensMin", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDensTyp {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDensTyp", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDS {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDS", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDSFlow {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDSFlow", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDSForUse {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDSForUse", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDSMax {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDSMax", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDSMin {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDSMin", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLDSTyp {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLDSTyp", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLEff {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLEff", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowForUse {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowForUse", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowFront {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowFront", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowLeft {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowLeft", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowRear {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowRear", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowRight {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLFlowRight", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLHHV {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLHHV", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVAirBsd {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVAirBsd", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVForUse {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVForUse", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVMax {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVMax", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVMin {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVMin", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVStmBsd {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLHHVStmBsd", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLTemp {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLTemp", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BLTempTyp {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BLTempTyp", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BoilerAshFlow {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BoilerAshFlow", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_BoilerAshInFG {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_BoilerAshInFG", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_CInBL {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_CInBL", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_ClInBL {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_ClInBL", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_DensEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_DensEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_Error {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_Error", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_ESPSepaEff {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_ESPSepaEff", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_EvapFlow {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_EvapFlow", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FaultInd {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FaultInd", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGAirRatio {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGAirRatio", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGBLRatio {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGBLRatio", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGDens {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGDens", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGDryHHVBsd {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGDryHHVBsd", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGDustInStack {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGDustInStack", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGFlowWetHHVBsd {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGFlowWetHHVBsd", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGH2OWet {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGH2OWet", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGHHVRatio {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGHHVRatio", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Center {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Center", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Dry {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Dry", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Left {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Left", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Right {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Right", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Wet {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGO2Wet", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGTempAfterECO1 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGTempAfterECO1", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGTempAfterECO1Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGTempAfterECO1Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO1 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO1", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO1Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO1Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO2 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO2", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO2Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGTempPriorECO2Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FGWetHHVBsd {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FGWetHHVBsd", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FHInFurn {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FHInFurn", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FHP {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FHP", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerFG {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerFG", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerFloorArea {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerFloorArea", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerFurnVol {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerFurnVol", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerWallArea {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FHPPerWallArea", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FlowEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FlowEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FlowMassEU {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FlowMassEU", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FurnDepth {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FurnDepth", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FurnHeight {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FurnHeight", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FurnUpperHeight {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FurnUpperHeight", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FurnWidth {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FurnWidth", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWFlow {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWFlow", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWPres {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWPres", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWPresTyp {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWPresTyp", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO1 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO1", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO1Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO1Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO2 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO2", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO2Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempAfterECO2Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO1 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO1", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO1Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO1Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO2 {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO2", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO2Typ {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_FWTempPriorECO2Typ", resourceCulture);
            }
        }
        public static string ACE_RecBo_Combustion_RecBoCalcBalance_GLDens {
            get {
                return ResourceManager.GetString("ACE_RecBo_Combustion_RecBoCalcBalance_GLDens", resourceCulture);
            }
        }
    }
}
