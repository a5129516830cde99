namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_PVWeightFeedPr {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_PVWeightFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_PVWeightTorque {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_PVWeightTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_Reset {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_RPMMax {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_RPMMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_RPMMin {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_RPMMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_RPMPV {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_RPMPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_SPRampDownCakeCs {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_SPRampDownCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_SPRampDownFeedPr {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_SPRampDownFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_SPRampDownTorque {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_SPRampDownTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_SPRampUpCakeCs {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_SPRampUpCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_SPRampUpFeedPr {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_SPRampUpFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_SPRampUpTorque {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_SPRampUpTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeConstantCakeCs {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeConstantCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeConstantFeedPr {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeConstantFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeConstantTorque {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeConstantTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeDelayCakeCs {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeDelayCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeDelayFeedPr {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeDelayFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeDelayTorque {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeDelayTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TimeUnit {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TimeUnit", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TorqueMax {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TorqueMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TorqueMin {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TorqueMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_TorquePV {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_TorquePV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_Tuning {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_Tuning", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_WSPCakeCs {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_WSPCakeCs", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_WSPCakeCsIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_WSPCakeCsIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_WSPFeedPr {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_WSPFeedPr", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_WSPFeedPrIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_WSPFeedPrIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_WSPTorque {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_WSPTorque", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlAdvanced_WSPTorqueIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlAdvanced_WSPTorqueIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_ACEON {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_ACEON", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_CakeCsMax {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_CakeCsMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_CakeCsMin {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_CakeCsMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_CakeCsPV {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_CakeCsPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_CakeCsSP {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_CakeCsSP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_CO {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_CO", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_COIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_COIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_ControlHorizon1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_ControlHorizon1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_ControlHorizon2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_ControlHorizon2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_Damping1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_Damping1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_Damping2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_Damping2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_EngUnit1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_EngUnit1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_EngUnit2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_EngUnit2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_Error {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_Error", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_FeedPrMax {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_FeedPrMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_FeedPrMin {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_FeedPrMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_FeedPrPV {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_FeedPrPV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_FilterMode1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_FilterMode1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_FilterMode2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_FilterMode2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_Gain1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_Gain1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_Gain2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_Gain2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MoveAveTime {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MoveAveTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MoveAveTimeUnit {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MoveAveTimeUnit", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MPCSisoType1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MPCSisoType1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MPCSisoType2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MPCSisoType2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MVEngUnit1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MVEngUnit1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MVEngUnit2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MVEngUnit2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MVMaxChange1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MVMaxChange1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MVMaxChange2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MVMaxChange2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MVWeight1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MVWeight1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_MVWeight2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_MVWeight2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_OptionIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_PredictionHorizon1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_PredictionHorizon1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_PredictionHorizon2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_PredictionHorizon2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_PVWeight1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_PVWeight1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_PVWeight2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_PVWeight2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_SPRampDown1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_SPRampDown1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_SPRampDown2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_SPRampDown2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_SPRampUp1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_SPRampUp1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_SPRampUp2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_SPRampUp2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TieBack {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TieBack", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TimeConstant1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TimeConstant1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TimeConstant2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TimeConstant2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TimeDelay1 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TimeDelay1", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TimeDelay2 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TimeDelay2", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TorqueMax {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TorqueMax", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TorqueMin {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TorqueMin", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_TorquePV {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_TorquePV", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCakeCsControlBasic_Tuning {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCakeCsControlBasic_Tuning", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_CakeCons {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_CakeCons", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_CakeConsIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_CakeConsIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_DrumDiam {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_DrumDiam", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_DrumLength {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_DrumLength", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_DrumSpeed {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_DrumSpeed", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_Error {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_Error", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_LengthUnit {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_LengthUnit", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_OptionIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_PocketHeight {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_PocketHeight", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_PocketWidth {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_PocketWidth", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_ProdRate {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_ProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_ProdUnit {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_ProdUnit", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWCalculations_Tuning {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWCalculations_Tuning", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_CakeCons {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_CakeCons", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_CakeHeight {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_CakeHeight", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_ConsIn {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_ConsIn", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_ConsOut {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_ConsOut", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DisFlowM {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DisFlowM", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DR10 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DR10", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DR10IfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DR10IfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DrumDiam {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DrumDiam", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DrumDimension {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DrumDimension", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DrumSpeed {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DrumSpeed", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_DrumWidth {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_DrumWidth", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_E10 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_E10", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_E10IfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_E10IfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_Error {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_Error", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_FeedFlow {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_FeedFlow", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_FeedFlowM {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_FeedFlowM", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_FilFlowM {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_FilFlowM", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_FlowEU {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_MoveAveTime {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_MoveAveTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_MoveAveTimeUnit {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_MoveAveTimeUnit", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_OptionIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_Prod {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_Prod", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_ProdEu {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_ProdEu", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_VacFilFlow {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_VacFilFlow", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_WashFlow {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_WashFlow", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_WashFlowM {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_WashFlowM", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_Y10 {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_Y10", resourceCulture);
            }
        }
        
        public static string ACE_Washing_DDWEfficiencyCalculation_Y10IfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_DDWEfficiencyCalculation_Y10IfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_DFIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_DFIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_DFSP {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_DFSP", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_DFSPTagID {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_DFSPTagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_DischargeCons {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_DischargeCons", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_Error {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_Error", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_FaultInd {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_FaultInd", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_HistoricalEnable {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_HistoricalScan {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_HistoricalScan", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_LastActiveFault {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_LastActiveFault", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_MaxDF {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_MaxDF", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_MaxDFTagID {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_MaxDFTagID", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_MaxWashFlow {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_MaxWashFlow", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_MoveTime {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_MoveTime", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_MoveTimeEU {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_MoveTimeEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_OptionIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_OptionIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_Percentage {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_Percentage", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_ProdEU {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_ProdEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_ProdRate {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_ProdRate", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_Reset {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_Reset", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_WashFlowEU {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_WashFlowEU", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_WashFlowIfError {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_WashFlowIfError", resourceCulture);
            }
        }
        
        public static string ACE_Washing_MaxDFCalc_WashFlowSP {
            get {
                return Strings.ResourceManager.GetString("ACE_Washing_MaxDFCalc_WashFlowSP", resourceCulture);
            }
        }
    }
}
