namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Bleaching_BrightnessControl_SPHyst {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_SPHyst", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_Tieback {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_Tieback", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_TIFast {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_TIFast", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_TISlow {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_TISlow", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_TotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_TotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_UpVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_UpVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_VolLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_VolLeft", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_BrightnessControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ActualRatio {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ActualRatio", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_Calibrate {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_Calibrate", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_CalibrateNo {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_CalibrateNo", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_CausticDosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_CausticDosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ClO2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ClO2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ClO2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ClO2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ClO2DosageType {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ClO2DosageType", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_DelayTime {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_DelayTime", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_DelayTuning {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_DelayTuning", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_DosageSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_DosageSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_EOPDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_EOPDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_FilterEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_FilterEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_FilteringTuning {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_FilteringTuning", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_FiltTimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_FiltTimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_H2O2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_H2O2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_H2O2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_H2O2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_LabPH {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_LabPH", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_MaxCausticDosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_MaxCausticDosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_MaxRatio {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_MaxRatio", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_MaxStorage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_MaxStorage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_MinCausticDosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_MinCausticDosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_MinRatio {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_MinRatio", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ModeAuto {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ModeAuto", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ModeLab {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ModeLab", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_ModeLab_ {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_ModeLab\u00A0", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_O2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_O2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_O2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_O2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_O3Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_O3Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_O3Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_O3Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_Offset {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_Offset", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PartialResult {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PartialResult", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PH {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PH", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHControllerScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHControllerScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHCorrection {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHCorrection", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHCorrEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHCorrEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHCOWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHCOWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHCtrlHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHCtrlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHGain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHGain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHMaxCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHMaxCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHMinCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHMinCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHPredHorizon {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHPredHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHPVMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHPVMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHPVMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHPVMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHPVWeight {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHPVWeight", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHTimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHTimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_PHTimeDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_PHTimeDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_R2Min {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_R2Min", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_R2Value {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_R2Value", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_RatioTarget {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_RatioTarget", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_RawPH {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_RawPH", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_Reset {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_SampleNo {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_SampleNo", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_TEC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_TEC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_TECRatioTarget {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_TECRatioTarget", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_CausticToTECRatioControl_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_CausticToTECRatioControl_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_AdaptEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_AdaptEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_COGain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_COGain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_CONominal {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_CONominal", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_D0Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_D0Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_D0DownVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_D0DownVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_D0Level {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_D0Level", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_D0UpVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_D0UpVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_D0VolLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_D0VolLeft", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_DelPredPV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_DelPredPV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_DosageCOROC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_DosageCOROC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_DosageSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_DosageSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_EOPDelay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_EOPDelay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_EOPDownVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_EOPDownVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_EOPLevel {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_EOPLevel", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_EOPUpVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_EOPUpVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_EOPVolLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_EOPVolLeft", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FBEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FBEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FBTimeLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FBTimeLeft", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF1 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF1", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF1Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF1Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF2 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF2", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF2Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF2Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF3 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF3", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF3Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF3Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF4 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF4", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FF4Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FF4Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FFDosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FFDosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_GradeD0 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_GradeD0", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_GradeOut {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_GradeOut", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MaxFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MaxFBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MaxFBCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MaxFBCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MaxModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MaxModelCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MaxModelErr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MaxModelErr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MaxTotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MaxTotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinFBCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinFBCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinFBCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinModelCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinModelErr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinModelErr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinProdStatus {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinProdStatus", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_MinTotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_MinTotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_ModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_ModelCorr", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_ModelCorrSave {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_ModelCorrSave", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_PredError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_PredError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_PredPV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_PredPV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_Prod {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_Prod", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_ProdHyst {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_ProdHyst", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_PulpFlowD0 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_PulpFlowD0", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_PulpFlowEOP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_PulpFlowEOP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_PV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_PV", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_PVNominal {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_PVNominal", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_SP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_SP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_SPHys {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_SPHys", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_Tieback {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_Tieback", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_TIFast {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_TIFast", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_TISlow {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_TISlow", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_TotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_TotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_D0_EOPDeligControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_D0_EOPDeligControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_ConstantCons {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_ConstantCons", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_DBTagLevelSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_DBTagLevelSP", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_DBTagOutProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_DBTagOutProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_DBTagRefProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_DBTagRefProd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_DownFlowTowerLevelControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_DownFlowTowerLevelControl_Error", resourceCulture);
            }
        }
    }
}
