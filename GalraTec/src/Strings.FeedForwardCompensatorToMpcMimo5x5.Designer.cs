namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string ModelPredictiveController_FeedForwardCompensator_UseOutLimits {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_UseOutLimits", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_FeedForwardCompensator_WDT {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_WDT", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_FeedForwardCompensator_WODT {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_WODT", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_FeedForwardCompensator_WODTIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_WODTIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Active {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Active", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Cascade {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Cascade", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_CtrlMode {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_CtrlMode", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_DeadBand {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_DeadBand", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_DeadBandON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_DeadBandON", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Error {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Error", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Gain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Gain", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Hold {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Hold", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Lambda {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Lambda", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MV {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MV", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVInitial {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVInitial", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVLimitON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVLimitON", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVMaxLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVMaxLimit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVMaxRange {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVMaxRange", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVMinLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVMinLimit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVMinRange {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVMinRange", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_MVPerc {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_MVPerc", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_OptionIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_OptionIfError", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_OutIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_OutIfError", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_OutIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_OutIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PV {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PV", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVLimitON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVLimitON", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVMaxLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVMaxLimit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVMaxRange {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVMaxRange", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVMinLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVMinLimit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVMinRange {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVMinRange", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVVirtualW {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVVirtualW", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_PVVirtualWOO {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_PVVirtualWOO", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_ReverseAction {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_ReverseAction", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_RSP {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_RSP", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SP {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SP", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPLimitON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPLimitON", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPMaxLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPMaxLimit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPMinLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPMinLimit", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPRampDown {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPRampDown", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPRampEnable {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPRampEnable", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_SPRampUp {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_SPRampUp", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Tau1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Tau1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Tau2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Tau2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_TimeDelay", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_Track {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_Track", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_TrackON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_TrackON", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_InternalModelController_WSP {
            get {
                return ResourceManager.GetString("ModelPredictiveController_InternalModelController_WSP", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_Auto {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Auto", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ControlHorizon {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ControlHorizon", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ControllerScan {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ControllerScan", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_CostFunc {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_CostFunc", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_Error {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_Error", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF1MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF1MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF1MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF1MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF2MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF2MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF2MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF2MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF3MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF3MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF3MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF3MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF4MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF4MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF4MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF4MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF5MaxIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF5MaxIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FF5MinIn {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FF5MinIn", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FFIn1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FFIn1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FFIn2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FFIn2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FFIn3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FFIn3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FFIn4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FFIn4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FFIn5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FFIn5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FFNumber {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FFNumber", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_FilterMode {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_FilterMode", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF1PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF1PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF1PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF1PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF1PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF1PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF1PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF1PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF1PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF1PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF2PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF2PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF2PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF2PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF2PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF2PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF2PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF2PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF2PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF2PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF3PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF3PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF3PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF3PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF3PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF3PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF3PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF3PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF3PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF3PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF4PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF4PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF4PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF4PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF4PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF4PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF4PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF4PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF4PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF4PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF5PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF5PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF5PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF5PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF5PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF5PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF5PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF5PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelFF5PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelFF5PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV1PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV1PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV1PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV1PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV1PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV1PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV1PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV1PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV1PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV1PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV2PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV2PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV2PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV2PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV2PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV2PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV2PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV2PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV2PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV2PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV3PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV3PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV3PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV3PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV3PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV3PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV3PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV3PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV3PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV3PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV4PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV4PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV4PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV4PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV4PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV4PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV4PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV4PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV4PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV4PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV5PV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV5PV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV5PV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV5PV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV5PV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV5PV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV5PV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV5PV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_ModelMV5PV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_ModelMV5PV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MPCScanUnits {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MPCScanUnits", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MV1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MV1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MV2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MV2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MV3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MV3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MV4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MV4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MV5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MV5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVIfManual", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVInitial1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVInitial1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVInitial2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVInitial2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVInitial3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVInitial3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVInitial4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVInitial4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVInitial5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVInitial5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMax1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMax1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMax2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMax2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMax3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMax3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMax4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMax4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMax5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMax5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMaxChange1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMaxChange1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMaxChange2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMaxChange2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMaxChange3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMaxChange3", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMaxChange4 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMaxChange4", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMaxChange5 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMaxChange5", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMin1 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMin1", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMin2 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMin2", resourceCulture);
            }
        }
        
        public static string ModelPredictiveController_MpcMimo5x5_MVMin3 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_MpcMimo5x5_MVMin3", resourceCulture);
            }
        }
    }
}
