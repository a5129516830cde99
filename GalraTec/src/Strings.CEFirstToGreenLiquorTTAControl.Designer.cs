namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Recaust_CEFirst_Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_HistorianEnable {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_HistorianEnable", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_HistorianScan {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_HistorianScan", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_LastFault {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_MVMaxChange_ {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_MVMaxChange\u00A0", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_MVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_MVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_PVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_SPRamp {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_SPRamp", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_SPRampEN {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_SPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_CEFirst_WSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_CEFirst_WSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_CEFirstCTRL {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_CEFirstCTRL", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_DBTagLimeGLRatioSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_DBTagLimeGLRatioSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_DeltaTempPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_DeltaTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_DeltaTempPVMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_DeltaTempPVMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_DeltaTempPVMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_DeltaTempPVMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_DeltaTempRSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_DeltaTempRSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_DeltaTempSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_DeltaTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_Error {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_FF1Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_FF1Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_FF1Max {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_FF1Max", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_FF1Min {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_FF1Min", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_FF1TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_FF1TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_FF1TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_FF1TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_GLTempSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_GLTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_HistorianEnable {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_HistorianEnable", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_HistorianScan {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_HistorianScan", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_LastFault {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_LimeGLRatioSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_LimeGLRatioSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_LimeGLRatioSPIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_LimeGLRatioSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_LimeGLRatioSPMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_LimeGLRatioSPMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_LimeGLRatioSPMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_LimeGLRatioSPMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_LimeGLRatioWSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_LimeGLRatioWSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_MVIfManual {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_MVIfManual", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_MVMaxChange {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_MVMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_MVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_MVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_PVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_SPRamp {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_SPRamp", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_SPRampEN {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_SPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_DeltaTempControl_WSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_DeltaTempControl_WSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_CompensationFactor {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_CompensationFactor", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_Error {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_Error", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_Goodwin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_Goodwin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_Goodwin1Reactor {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_Goodwin1Reactor", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_Goodwin1ReactorIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_Goodwin1ReactorIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_GoodwinIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_GoodwinIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_MarginOfSafety {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_MarginOfSafety", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_Sulfidity {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_Sulfidity", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTA {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTA", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTAEU {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTAEU", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTAMode {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTAMode", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTANa2O {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTANa2O", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTANa2OEU {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTANa2OEU", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTANa2OIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTANa2OIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTANaOH {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTANaOH", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTANaOHEU {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTANaOHEU", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GoodwinCurve_TTANaOHIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_GoodwinCurve_TTANaOHIfError", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_AntiWindUpAlarm {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_AntiWindUpAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_CascadeMode {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_CascadeMode", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_ControllerScan {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_ControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_DBTagGLTempMV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_DBTagGLTempMV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_Error {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_FF1Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_FF1Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_FF1Max {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_FF1Max", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_FF1Min {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_FF1Min", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_FF1TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_FF1TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_FF1TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_FF1TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLFlowWSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLFlowWSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLTempMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLTempMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLTempMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLTempMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLTempMV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLTempMV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLTempPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLTempRSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLTempRSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_GLTempSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_GLTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_LastFault {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_MVMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_MVMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_MVMaxChange {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_MVMaxChange", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_MVMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_MVMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_MVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_MVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_PVWeight {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_PVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_REM {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_REM", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_ResetPVFilter {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_ResetPVFilter", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SlaveMV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SlaveMV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SlaveMVMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SlaveMVMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SlaveMVMaxBias {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SlaveMVMaxBias", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SlaveMVMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SlaveMVMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SlaveMVMinBias {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SlaveMVMinBias", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SPRampEN {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_SPRampRate {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_SPRampRate", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_Tieback {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_Tieback", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_TimeConsGLTempPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_TimeConsGLTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_TimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_TimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_WPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_WPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTempControl_WSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTempControl_WSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_AntiWindUpAlarm {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_AntiWindUpAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_CascadeMode {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_CascadeMode", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_ControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DBTagGLDensRSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DBTagGLDensRSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DeadBandAlarm {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DeadBandAlarm", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DeadBandBias {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DeadBandBias", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DeadBandTime {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DeadBandTime", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DelayTime {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DelayTime", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DelayTuning {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DelayTuning", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_DiscreteInitial {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_DiscreteInitial", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_Error {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FF {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FF", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FFGain {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FFGain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FFMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FFMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FFMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FFMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FFTimeConstant {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FFTimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FFTimeDelay {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FFTimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_FFWPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_FFWPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_Gain {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMVMax {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMVMax", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMVMaxBias {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMVMaxBias", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMVMin {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMVMin", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensMVMinBias {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensMVMinBias", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensPV {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensPV", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensRSP {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensRSP", resourceCulture);
            }
        }
        
        public static string ACE_Recaust_GreenLiquorTTAControl_GLDensRSPIfError {
            get {
                return ResourceManager.GetString("ACE_Recaust_GreenLiquorTTAControl_GLDensRSPIfError", resourceCulture);
            }
        }
    }
}
