namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string ACE_Kiln_KilnACE_DeadBandBiasProdRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandBiasProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandTimeCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandTimeCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandTimeFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandTimeFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandTimeFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandTimeFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandTimeMudMoist {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandTimeMudMoist", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandTimeO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandTimeO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_DeadBandTimeProdRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_DeadBandTimeProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_Error {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_Error", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FeedTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FeedTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FeedTempSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FeedTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FeedTempWPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FeedTempWPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FeedTempWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FeedTempWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FFMaxMudMoist {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FFMaxMudMoist", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FFMaxProdRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FFMaxProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FFMinMudMoist {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FFMinMudMoist", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FFMinProdRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FFMinProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FilterError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FilterError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FiringTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FiringTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FiringTempSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FiringTempSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FiringTempWPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FiringTempWPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FiringTempWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FiringTempWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FuelCTRLMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FuelCTRLMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FuelCTRLMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FuelCTRLMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_FuelCTRLMV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_FuelCTRLMV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanCTRLMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanCTRLMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanCTRLMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanCTRLMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanCTRLMV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanCTRLMV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanSPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanSPMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanSPMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanSPMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanSPMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_IDFanWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_IDFanWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_LastFault {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MaxChangeMA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MaxChangeMA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MinChangeMA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MinChangeMA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelIDFanSPCaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelIDFanSPCaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelIDFanSPFeedTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelIDFanSPFeedTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelIDFanSPFiringTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelIDFanSPFiringTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelIDFanSPO2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelIDFanSPO2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelMudMoistPVCaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelMudMoistPVCaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelMudMoistPVFeedTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelMudMoistPVFeedTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelMudMoistPVFiringTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelMudMoistPVFiringTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelMudMoistPVO2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelMudMoistPVO2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelPrimAirSPCaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelPrimAirSPCaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelPrimAirSPFeedTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelPrimAirSPFeedTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelPrimAirSPFiringTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelPrimAirSPFiringTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelPrimAirSPO2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelPrimAirSPO2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelProdRatePVCaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelProdRatePVCaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelProdRatePVFeedTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelProdRatePVFeedTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelProdRatePVFiringTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelProdRatePVFiringTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelProdRatePVO2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelProdRatePVO2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelSpecEnergySPCaCO3PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelSpecEnergySPCaCO3PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelSpecEnergySPFeedTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelSpecEnergySPFeedTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelSpecEnergySPFiringTempPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelSpecEnergySPFiringTempPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ModelSpecEnergySPO2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ModelSpecEnergySPO2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MudMoistPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MudMoistPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MudMoistWPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MudMoistWPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMaxBiasAir {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMaxBiasAir", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMaxBiasIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMaxBiasIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMaxBiasTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMaxBiasTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMaxChangeIDFanSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMaxChangeIDFanSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMaxChangePrimAirSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMaxChangePrimAirSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMaxChangeSpecEnergySP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMaxChangeSpecEnergySP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMinBiasAir {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMinBiasAir", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMinBiasIDFan {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMinBiasIDFan", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVMinBiasTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVMinBiasTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVWeightIDFanSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVWeightIDFanSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVWeightPrimAirSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVWeightPrimAirSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_MVWeightSpecEnergySP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_MVWeightSpecEnergySP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_NumberOfValuesMA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_NumberOfValuesMA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_O2PV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_O2PV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_O2SP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_O2SP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_O2WPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_O2WPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_O2WSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_O2WSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PredictionHorizon {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PredictionHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PrimAirSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PrimAirSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PrimAirSPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PrimAirSPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PrimAirSPMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PrimAirSPMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PrimAirSPMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PrimAirSPMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PrimAirWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PrimAirWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ProdRatePV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ProdRatePV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ProdRateWPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ProdRateWPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMaxCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMaxCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMaxFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMaxFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMaxFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMaxFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMaxO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMaxO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMinCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMinCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMinFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMinFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMinFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMinFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVMinO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVMinO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVWeightCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVWeightCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVWeightFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVWeightFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVWeightFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVWeightFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_PVWeightO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_PVWeightO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetCaCO3Filt {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetCaCO3Filt", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetCaCO3MA {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetCaCO3MA", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetMudMoist {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetMudMoist", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_ResetProdRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_ResetProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SpecEnergySP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SpecEnergySP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SpecEnergySPIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SpecEnergySPIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SpecEnergySPMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SpecEnergySPMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SpecEnergySPMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SpecEnergySPMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SpecEnergyWSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SpecEnergyWSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampEnCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampEnCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampEnFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampEnFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampEnFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampEnFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampEnO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampEnO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampRateCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampRateCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampRateFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampRateFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampRateFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampRateFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_SPRampRateO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_SPRampRateO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_TimeConsCaCO3 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_TimeConsCaCO3", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_TimeConsFeedTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_TimeConsFeedTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_TimeConsFiringTemp {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_TimeConsFiringTemp", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_TimeConsMudMoist {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_TimeConsMudMoist", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_TimeConsO2 {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_TimeConsO2", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnACE_TimeConsProdRate {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnACE_TimeConsProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ConstantDens {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ConstantDens", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ControlCycle {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ControlCycle", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ControlDirection {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ControlDirection", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_ControlMode {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_ControlMode", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_DensityEU {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_DensityEU", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_DensitySelection {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_DensitySelection", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_DensMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_DensMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_DensMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_DensMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_DensPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_DensPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_Error {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_Error", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FastControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FastControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FaultInd {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowIn {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowIn", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowOutSP {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowOutSP", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowTarget {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowTarget", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_FlowTargetIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_FlowTargetIfError", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_LastFault {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_LastFault", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_LevelDeadBand {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_LevelDeadBand", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_LevelMax {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_LevelMax", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_LevelMin {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_LevelMin", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_LevelPred {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_LevelPred", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_LevelPV {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_LevelPV", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_NormalControlHorizon {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_NormalControlHorizon", resourceCulture);
            }
        }
        
        public static string ACE_Kiln_KilnProductionControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Kiln_KilnProductionControl_OptionIfError", resourceCulture);
            }
        }
    }
}
