namespace GalraTec {
    public partial class Strings {

        public static string ACE_Common_CascadeAntiWindup_MVMaxBias {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMaxBias", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVMaxIfError {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMaxIfError", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVMaxOut {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMaxOut", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVMin {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMin", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVMinBias {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMinBias", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVMinIfError {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMinIfError", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVMinOut {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVMinOut", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_MVTie {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_MVTie", resourceCulture);
            }
        }

        public static string ACE_Common_CascadeAntiWindup_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_CascadeAntiWindup_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Cons1 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Cons1", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Cons2 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Cons2", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Cons3 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Cons3", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Cons4 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Cons4", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Cons5 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Cons5", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_ConsBlend {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_ConsBlend", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_ConsBlendIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_ConsBlendIfError", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_ConsBlendTC {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_ConsBlendTC", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Error {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Error", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Flow1 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Flow1", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Flow2 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Flow2", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Flow3 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Flow3", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Flow4 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Flow4", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_Flow5 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_Flow5", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_FlowMassEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_FlowMassEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_LengthEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_LengthEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_MassicFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_MassicFlow", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_OutletFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_OutletFlow", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeDiameter1 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeDiameter1", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeDiameter2 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeDiameter2", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeDiameter3 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeDiameter3", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeDiameter4 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeDiameter4", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeDiameter5 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeDiameter5", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeLength1 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeLength1", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeLength2 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeLength2", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeLength3 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeLength3", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeLength4 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeLength4", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_PipeLength5 {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_PipeLength5", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_TankLevel {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_TankLevel", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_TankVolume {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_TankVolume", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_VolumeEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_VolumeEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterBlend_VolumeFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterBlend_VolumeFlow", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_ConsAfter {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_ConsAfter", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_ConsAfterIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_ConsAfterIfError", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_ConsBefore {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_ConsBefore", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_ConsTC {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_ConsTC", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_DilutionFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_DilutionFlow", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_Error {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_Error", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_FlowAfter {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_FlowAfter", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_FlowBefore {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_FlowBefore", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_LengthEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_LengthEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_PipeDiameter {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_PipeDiameter", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyAfterDilution_PipeLength {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyAfterDilution_PipeLength", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_ConsAfter {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_ConsAfter", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_ConsBefore {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_ConsBefore", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_ConsBeforeIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_ConsBeforeIfError", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_DilutionFlow {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_DilutionFlow", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_Error {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_Error", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_FlowAfter {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_FlowAfter", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_FlowBefore {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_FlowBefore", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_ConsistencyBeforeDilution_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_ConsistencyBeforeDilution_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_BlowFlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_BlowFlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_CalculationMode {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_CalculationMode", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_ColdBlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_ColdBlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_ConstantConsistency {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_ConstantConsistency", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_DBTagOut {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_DBTagOut", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_Error {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_Error", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_ExtrFlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_ExtrFlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_FeedFlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_FeedFlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_HistoricalEnable", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_HistoricalEnabled {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_HistoricalEnabled", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_HistoricalScan", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_Out {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_Out", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_OutCons {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_OutCons", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_OutConsistencySelection {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_OutConsistencySelection", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_OutIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_Prod {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_Prod", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_ProductionEU", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorCalculation_WashFlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorCalculation_WashFlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_BlowFlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_BlowFlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_CalculationMode {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_CalculationMode", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_ConstantConsistency {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_ConstantConsistency", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_DBTagOut {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_DBTagOut", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_DF {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_DF", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_Error {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_Error", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_FeedFlow {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_FeedFlow", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_HistoricalEnable", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_HistoricalScan", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_Out {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_Out", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_OutCons {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_OutCons", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_OutConsistencySelection {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_OutConsistencySelection", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_OutIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_Prod {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_Prod", resourceCulture);
            }
        }

        public static string ACE_Common_DilutionFactorControl_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_DilutionFactorControl_ProductionEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_ChemicalSelection {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_ChemicalSelection", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_Conc {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_Conc", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_ConcentrationEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_ConcentrationEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_ConcentrationMode {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_ConcentrationMode", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_ConstantConcentration {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_ConstantConcentration", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_DosageEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_DosageEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_Error {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_Error", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_Flow {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_Flow", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_MeasurementSelection {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_MeasurementSelection", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_Out {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_Out", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_OutIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_Prod {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_Prod", resourceCulture);
            }
        }

        public static string ACE_Common_DosageCalculation_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageCalculation_ProductionEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_ChemicalSelection {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_ChemicalSelection", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_Conc {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_Conc", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_ConcentrationEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_ConcentrationEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_ConcentrationMode {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_ConcentrationMode", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_ConstantConcentration {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_ConstantConcentration", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_Dosage {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_Dosage", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_DosageEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_DosageEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_Error {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_Error", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_FlowEU", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_MeasurementSelection {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_MeasurementSelection", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_OptionIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_Out {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_Out", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_OutIfError {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_OutIfError", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_Prod {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_Prod", resourceCulture);
            }
        }

        public static string ACE_Common_DosageControl_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_Common_DosageControl_ProductionEU", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking__Parameter {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_ Parameter", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error1 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error1", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error10 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error10", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error11 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error11", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error12 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error12", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error13 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error13", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error14 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error14", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error15 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error15", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error16 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error16", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error2 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error2", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error3 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error3", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error4 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error4", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error5 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error5", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error6 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error6", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error7 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error7", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error8 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error8", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Error9 {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Error9", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_LastOut {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_LastOut", resourceCulture);
            }
        }

        public static string ACE_Common_FaultTracking_Out {
            get {
                return ResourceManager.GetString("ACE_Common_FaultTracking_Out", resourceCulture);
            }
        }

        public static string ACE_Common_FeedbackLimitsLogic_ACEON {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_ACEON", resourceCulture);
            }
        }

        public static string ACE_Common_FeedbackLimitsLogic_Error {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_Error", resourceCulture);
            }
        }

        public static string ACE_Common_FeedbackLimitsLogic_FBCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_FBCO", resourceCulture);
            }
        }

        public static string ACE_Common_FeedbackLimitsLogic_FBON {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_FBON", resourceCulture);
            }
        }

        public static string ACE_Common_FeedbackLimitsLogic_FFCO {
            get {
                return ResourceManager.GetString("ACE_Common_FeedbackLimitsLogic_FFCO", resourceCulture);
            }
        }
    }
}
