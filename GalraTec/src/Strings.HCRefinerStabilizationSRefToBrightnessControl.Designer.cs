namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFF1Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFF1Min", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFF2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFF2", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFF2Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFF2Max", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFF2Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFF2Min", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefFFNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefFFNumber", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadFilter {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadFilter", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadVirtual {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadVirtual", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefLoadWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefLoadWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelDilCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelDilCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelDilLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelDilLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelFF1Cons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelFF1Cons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelFF1Load {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelFF1Load", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelFF2Cons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelFF2Cons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelFF2Load {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelFF2Load", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelPlaCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelPlaCons", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefModelPlaLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefModelPlaLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefMVNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefMVNumber", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefNoLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefNoLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPlateDBand {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPlateDBand", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPlateMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPlateMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPlateMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPlateMaxChg", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPlateMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPlateMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPlateRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPlateRSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPlateWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPlateWeight", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPredHor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPredHor", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefPVNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefPVNumber", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECAutoSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECAutoSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECDBand {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECDBand", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECPV", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECRemSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECRemSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECSPRamp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECSPRamp", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefSECWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefSECWSP", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefTrackDilFl {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefTrackDilFl", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRefTrackPlate {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRefTrackPlate", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_SRSECRampON {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_SRSECRampON", resourceCulture);
            }
        }

        public static string ACE_BCTMP_HCRefinerStabilization_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_VolumeEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_AVGTimeInterval {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_AVGTimeInterval", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_CasingPress {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_CasingPress", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressROC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressROC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_CasingPressTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_ChipMoist {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_ChipMoist", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_ChipTemp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_ChipTemp", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_ConsLab {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_ConsLab", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlow {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlow", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowROC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowROC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_DWaterFlowTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_DWaterTemp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_DWaterTemp", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_Error {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_Error", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_FlowEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_FlowEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_LabConsInitial {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_LabConsInitial", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_MaxChangeSS {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_MaxChangeSS", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_MinChangesSS {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_MinChangesSS", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_PlugScrewSpd {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_PlugScrewSpd", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_PowerEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_PowerEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_PressureEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_PressureEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_ProdRate {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_ProdRate", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_ProductionEU", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_PulpWaterFlow {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_PulpWaterFlow", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefConsCalc {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefConsCalc", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefConsSS {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefConsSS", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefLoad", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadROC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadROC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_RefLoadTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_ResetSS {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_ResetSS", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SampleNumberSS {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SampleNumberSS", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SSGain {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SSGain", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SSOffset {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SSOffset", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SteamProd_ {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SteamProd ", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlow {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlow", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowMax", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowMin", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowROC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowROC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SWaterFlowTC", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_SWaterTemp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_SWaterTemp", resourceCulture);
            }
        }

        public static string ACE_BCTMP_RefinerConsistencySoftSensor_TemperatureEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_RefinerConsistencySoftSensor_TemperatureEU", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_ACEOn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_ACEOn", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_AdaptEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_AdaptEnable", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_COGain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_COGain", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_CONominal {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_CONominal", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_Delay {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_Delay", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_DelPredPV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_DelPredPV", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_DosageCOROC {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_DosageCOROC", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_DosageSP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_DosageSP", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_DownVolume {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_DownVolume", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_Error {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_Error", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FaultInd", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FBCO", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FBEnable {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FBEnable", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FBTimeLeft {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FBTimeLeft", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF1 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF1", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF1Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF1Gain", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF2 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF2", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF2Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF2Gain", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF3 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF3", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF3Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF3Gain", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF4 {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF4", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FF4Gain {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FF4Gain", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FFDosage {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FFDosage", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_GradeIn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_GradeIn", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_GradeOut {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_GradeOut", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_LastActiveFault", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_Level {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_Level", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MaxFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MaxFBCO", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MaxFBCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MaxFBCorr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MaxModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MaxModelCorr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MaxModelErr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MaxModelErr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MaxModellCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MaxModellCorr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MaxTotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MaxTotalCO", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinFBCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinFBCO", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinFBCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinFBCorr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinModelCorr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinModelErr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinModelErr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinProd {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinProd", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinProdStatus {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinProdStatus", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_MinTotalCO {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_MinTotalCO", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_ModelCorr {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_ModelCorr", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_ModelCorrSave {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_ModelCorrSave", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_PredError {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_PredError", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_PredPV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_PredPV", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_Prod {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_Prod", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_ProdHyst {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_ProdHyst", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_PulpFlowIn {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_PulpFlowIn", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_PV {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_PV", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_PVNominal {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_PVNominal", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_SP {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_SP", resourceCulture);
            }
        }

        public static string ACE_Bleaching_BrightnessControl_SPHys {
            get {
                return ResourceManager.GetString("ACE_Bleaching_BrightnessControl_SPHys", resourceCulture);
            }
        }
    }
}
