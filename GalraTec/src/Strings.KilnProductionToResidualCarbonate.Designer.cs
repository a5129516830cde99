namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Kiln_KilnProductionControl_ProdMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProdMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ProdMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProdMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ProdRamp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProdRamp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ProdSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProdSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ProdTarget {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProdTarget", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ProdTargetIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProdTargetIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_RampRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_RampRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_Recirc {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_Recirc", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_Reset {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_Volume {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_Volume", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_DBTagKilnSpdSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_DBTagKilnSpdSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Error {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Error", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_KilnSpdSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_KilnSpdSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_KilnSpdSPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_KilnSpdSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_KilnSpdWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_KilnSpdWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_LastFault {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_OutRamp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_OutRamp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Points {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Points", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_ProdSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_ProdSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X1 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X1", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X10 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X10", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X4 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X4", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X5 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X5", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X6 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X6", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X7 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X7", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X8 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X8", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_X9 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_X9", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y1 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y1", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y10 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y10", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y4 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y4", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y5 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y5", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y6 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y6", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y7 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y7", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y8 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y8", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnSpeedCurve_Y9 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnSpeedCurve_Y9", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_AntiWindUpAlarm {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_AntiWindUpAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_CascadeModeIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_CascadeModeIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_CascadeModePrimAir {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_CascadeModePrimAir", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_COPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_COPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_COSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_COSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_COWPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_COWPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_COWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_COWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_DeadBandAlarm {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_DeadBandAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_DeadBandBiasCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_DeadBandBiasCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_DeadBandBiasO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_DeadBandBiasO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_DeadBandTimeCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_DeadBandTimeCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_DeadBandTimeO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_DeadBandTimeO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_Error {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_Error", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_FilterError {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_FilterError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanCTRLMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanCTRLMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanCTRLMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanCTRLMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanCTRLMV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanCTRLMV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanSPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_IDFanWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_IDFanWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_LastFault {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ModelIDFanCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ModelIDFanCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ModelIDFanO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ModelIDFanO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ModelPrimAirPropCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ModelPrimAirPropCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ModelPrimAirPropO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ModelPrimAirPropO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVMaxBiasIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVMaxBiasIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVMaxBiasPrimAir {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVMaxBiasPrimAir", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVMaxChangeIDFanSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVMaxChangeIDFanSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVMaxChangePrimAirPropSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVMaxChangePrimAirPropSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVMinBiasIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVMinBiasIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVMinBiasPrimAir {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVMinBiasPrimAir", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVWeightIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVWeightIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_MVWeightPrimAirProp {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_MVWeightPrimAirProp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_O2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_O2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_O2RSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_O2RSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_O2SP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_O2SP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_O2WPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_O2WPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_O2WSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_O2WSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirCTRLMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirCTRLMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirCTRLMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirCTRLMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirCTRLMV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirCTRLMV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirPropMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirPropMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirPropMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirPropMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirPropSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirPropSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirPropSPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirPropSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PrimAirPropWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PrimAirPropWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PVMaxCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PVMaxCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PVMaxO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PVMaxO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PVMinCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PVMinCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PVMinO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PVMinO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PVWeightCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PVWeightCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_PVWeightO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_PVWeightO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ResetCOPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ResetCOPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_ResetO2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_ResetO2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_SPRampEnCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_SPRampEnCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_SPRampEnO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_SPRampEnO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_SPRampRateCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_SPRampRateCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_SPRampRateO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_SPRampRateO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_TempCTRL {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_TempCTRL", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_TimeConsCO {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_TimeConsCO", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_O2Control_TimeConsO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_O2Control_TimeConsO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_Alpha {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_Alpha", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_AntiWindUpAlarm {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_AntiWindUpAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_AverageMode {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_AverageMode", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_CaCO3MA {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_CaCO3MA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_CaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_CaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_CaCO3RSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_CaCO3RSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_CaCO3SP {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_CaCO3SP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_CaCO3WPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_CaCO3WPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_Cascade {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_Cascade", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_CascadeMode {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_CascadeMode", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_ControllerAction {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_ControllerAction", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_DBTagFETRSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_DBTagFETRSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_DeadBandAlarm {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_DeadBandAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_DeadBandBias {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_DeadBandBias", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_DeadBandTime {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_DeadBandTime", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_Error {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_FETMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_FETMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_FETMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_FETMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_FETRSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_FETRSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_FETRSPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_FETRSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_FETWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_FETWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_Gain {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_IntegralTime {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_IntegralTime", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_LastFault {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_MaxChange {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_MaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_MinChange {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_MinChange", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_MVMaxRange {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_MVMaxRange", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_MVMinRange {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_MVMinRange", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_MVRampEN {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_MVRampEN", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_MVRampRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_MVRampRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_NumberOfValues {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_NumberOfValues", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_PVLimitEN {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_PVLimitEN", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_PVMaxLimit {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_PVMaxLimit", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_ResidualCarbonateControl_PVMaxRange {
            get {
                return ResourceManager.GetString("ACE_Kiln_ResidualCarbonateControl_PVMaxRange", resourceCulture);
            }
        }
    }
}
