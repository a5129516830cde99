namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Bleaching_PHControl_TIFast {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_TIFast", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_TISlow {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_TISlow", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_TotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_TotalCO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_UpVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_UpVolume", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_VolLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_VolLeft", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_PHControl_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_PHControl_VolumeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_pHIn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_pHIn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_pHOut {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_pHOut", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_pHOutIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_pHOutIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_TempEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_TempEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_pHCorrectionOnTemp_TempIn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_pHCorrectionOnTemp_TempIn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_In {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_In", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_Out {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_Out", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_OutIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_ReadError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_ReadError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_ReadIndex {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_ReadIndex", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_WriteEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_WriteEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_WriteError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_WriteError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_ReadWriteBlock_WriteIndex {
            get {
                return ResourceManager.GetString("ACE_Bleaching_ReadWriteBlock_WriteIndex", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Calibrate {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Calibrate", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_CalibrateNo {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_CalibrateNo", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Damping {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Damping", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_DelayTime {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_DelayTime", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_DelayTimeUnit {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_DelayTimeUnit", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_DelayTuning {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_DelayTuning", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Digital {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Digital", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_DigitalInput {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_DigitalInput", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_FilterEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_FilterEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Gain", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_LabMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_LabMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_LabMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_LabMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_LabTest {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_LabTest", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_MaxStorage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_MaxStorage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_ModeAuto {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_ModeAuto", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_ModeLab {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_ModeLab", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_ModeOff {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_ModeOff", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Offset {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Offset", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Out {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Out", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_OutputMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_OutputMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_OutputMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_OutputMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_PartialResult {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_PartialResult", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_ProcessType {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_ProcessType", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_R2Min {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_R2Min", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_R2Value {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_R2Value", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_RawSensor {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_RawSensor", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_Reset {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_SampleNo {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_SampleNo", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_SensorMax {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_SensorMax", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_SensorMin {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_SensorMin", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_SensorCorrection_TimeConstant {
            get {
                return ResourceManager.GetString("ACE_Bleaching_SensorCorrection_TimeConstant", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_ClO2ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_ClO2ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_ClO2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_ClO2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_ClO2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_ClO2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_ClO2DosageType {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_ClO2DosageType", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DBTagClO2ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DBTagClO2ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DBTagDelayedTEC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DBTagDelayedTEC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DBTagH2O2ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DBTagH2O2ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DBTagO2ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DBTagO2ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DBTagO3ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DBTagO3ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DBTagPredTEC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DBTagPredTEC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DelayedTEC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DelayedTEC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_DelayedTECIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_DelayedTECIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_ENO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_ENO", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_H2O2ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_H2O2ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_H2O2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_H2O2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_H2O2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_H2O2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_O2ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_O2ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_O2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_O2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_O2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_O2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_O3ActPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_O3ActPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_O3Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_O3Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_O3Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_O3Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_PredTEC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_PredTEC", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_PredTECIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_PredTECIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECCalculation_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECCalculation_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ACEOn", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2DosageIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2DosageIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2DosageType {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2DosageType", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2Limited {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2Limited", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2Max {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2Max", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2Min {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2Min", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_ClO2TargetPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_ClO2TargetPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2DosageIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2DosageIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2Limited {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2Limited", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2Max {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2Max", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2Min {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2Min", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_H2O2TargetPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_H2O2TargetPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2DosageIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2DosageIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2Limited {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2Limited", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2Max {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2Max", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2Min {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2Min", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O2TargetPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O2TargetPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3Delay", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3Dosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3Dosage", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3DosageIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3DosageIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3Limited {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3Limited", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3Max {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3Max", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3Min {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3Min", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_O3TargetPct {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_O3TargetPct", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_TECDosageTarget {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_TECDosageTarget", resourceCulture);
            }
        }
        
        public static string ACE_Bleaching_TECControl_TimeEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_TECControl_TimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_ACEON {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_ACEON", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_AvgProd {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_AvgProd", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_Error {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_ExtraDelay {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_ExtraDelay", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_Grade {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_Grade", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_GradeChangeStatus {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_GradeChangeStatus", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_MinProd {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_MinProd", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_MinProdStatus {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_MinProdStatus", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_Out {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_Out", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_Prod {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_Prod", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_ProdChangeStatus {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_ProdChangeStatus", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_ProdHyst {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_ProdHyst", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_SP {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_SP", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_SPChangeStatus {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_SPChangeStatus", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptationOrFeedbackEnabledLogic_SPHyst {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptationOrFeedbackEnabledLogic_SPHyst", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Alpha {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Alpha", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_D {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_D", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_DIfError {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_DIfError", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Dimension1 {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Dimension1", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Dimension2 {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Dimension2", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Dimension3 {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Dimension3", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Dimension4 {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Dimension4", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Dimension5 {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Dimension5", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Dimension6 {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Dimension6", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_DimensionUnit {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_DimensionUnit", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_DistPerc {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_DistPerc", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Error {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Error", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_FlowUnit {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_FlowUnit", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_Gamma {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_Gamma", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_I {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_I", resourceCulture);
            }
        }
        
        public static string ACE_Common_AdaptiveLevelTuner_IIfError {
            get {
                return ResourceManager.GetString("ACE_Common_AdaptiveLevelTuner_IIfError", resourceCulture);
            }
        }
    }
}
