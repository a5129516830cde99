namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string Control_CurvePolinomOrder12_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder12_Out {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_Out", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder12_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder12_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_Error {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_Error", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_Factor0 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_Factor0", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_Factor1 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_Factor1", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_Factor2 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_Factor2", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_Factor3 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_Factor3", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_In {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_In", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_Out {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_Out", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder3_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder3_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Error {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Error", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor0 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor0", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor1 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor1", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor2 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor2", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor3 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor3", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor4 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor4", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor5 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor5", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Factor6 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Factor6", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_In {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_In", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_Out {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_Out", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder6_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder6_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Error {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Error", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor0 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor0", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor1 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor1", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor2 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor2", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor3 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor3", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor4 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor4", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor5 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor5", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor6 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor6", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor7 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor7", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor8 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor8", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Factor9 {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Factor9", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_In {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_In", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_OptionInError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_OptionInError", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_Out {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_Out", resourceCulture);
            }
        }
        
        public static string Control_CurvePolinomOrder9_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurvePolinomOrder9_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Error {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Error", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_In {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_In", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Mode {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Mode", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Out {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Out", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Points {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Points", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X1 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X1", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X10
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X10", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X11
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X11", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X12
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X12", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X13
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X13", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X14
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X14", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X15
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X15", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X16
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X16", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X17
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X17", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X18
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X18", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X19
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X19", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X2 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X2", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X20
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X20", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X3 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X3", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X4 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X4", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X5 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X5", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X6 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X6", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X7 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X7", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_X8
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X8", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_X9
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_X9", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y1 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y1", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y10
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y10", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y11
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y11", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y12
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y12", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y13
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y13", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y14
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y14", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y15
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y15", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y16
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y16", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y17
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y17", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y18
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y18", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y19
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y19", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y2 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y2", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y20
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y20", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y3 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y3", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y4 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y4", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y5 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y5", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y6 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y6", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y7 {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y7", resourceCulture);
            }
        }
        
        public static string Control_CurveProgrammable_Y8
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y8", resourceCulture);
            }
        }

        public static string Control_CurveProgrammable_Y9
        {
            get {
                return ResourceManager.GetString("Control_CurveProgrammable_Y9", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_Error {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_Error", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_In {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_In", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_InInvertedRange {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_InInvertedRange", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_InMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_InMaxRange", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_InMinRange {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_InMinRange", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_InPercentage {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_InPercentage", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_InRangeLower {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_InRangeLower", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_InRangeUpper {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_InRangeUpper", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_Out {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_Out", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_OutMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_OutMaxRange", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_OutMinRange {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_OutMinRange", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_OutPercentage {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_OutPercentage", resourceCulture);
            }
        }
        
        public static string Control_CurveSquareRoot_UseOutLimits {
            get {
                return ResourceManager.GetString("Control_CurveSquareRoot_UseOutLimits", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_Error {
            get {
                return ResourceManager.GetString("Control_CurveTitration_Error", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_In {
            get {
                return ResourceManager.GetString("Control_CurveTitration_In", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InInvertedRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InInvertedRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InMaxRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InMidRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InMidRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InMinRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InMinRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InPercentage {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InPercentage", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InRangeLower {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InRangeLower", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_InRangeUpper {
            get {
                return ResourceManager.GetString("Control_CurveTitration_InRangeUpper", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_OptionIfError {
            get {
                return ResourceManager.GetString("Control_CurveTitration_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_Out {
            get {
                return ResourceManager.GetString("Control_CurveTitration_Out", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_OutIfError {
            get {
                return ResourceManager.GetString("Control_CurveTitration_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_OutMaxRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_OutMaxRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_OutMidRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_OutMidRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_OutMinRange {
            get {
                return ResourceManager.GetString("Control_CurveTitration_OutMinRange", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_OutPercentage {
            get {
                return ResourceManager.GetString("Control_CurveTitration_OutPercentage", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_TitrationCurve {
            get {
                return ResourceManager.GetString("Control_CurveTitration_TitrationCurve", resourceCulture);
            }
        }
        
        public static string Control_CurveTitration_UseOutLimits {
            get {
                return ResourceManager.GetString("Control_CurveTitration_UseOutLimits", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_Error {
            get {
                return ResourceManager.GetString("Control_DeadTime_Error", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_In {
            get {
                return ResourceManager.GetString("Control_DeadTime_In", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_Mode {
            get {
                return ResourceManager.GetString("Control_DeadTime_Mode", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_OptionIfError {
            get {
                return ResourceManager.GetString("Control_DeadTime_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_Out {
            get {
                return ResourceManager.GetString("Control_DeadTime_Out", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_OutIfError {
            get {
                return ResourceManager.GetString("Control_DeadTime_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_Reset {
            get {
                return ResourceManager.GetString("Control_DeadTime_Reset", resourceCulture);
            }
        }
        
        public static string Control_DeadTime_TimeDelay {
            get {
                return ResourceManager.GetString("Control_DeadTime_TimeDelay", resourceCulture);
            }
        }
        
        public static string Control_Derivative_DerivativeFilter {
            get {
                return ResourceManager.GetString("Control_Derivative_DerivativeFilter", resourceCulture);
            }
        }
        
        public static string Control_Derivative_DerivativeTime {
            get {
                return ResourceManager.GetString("Control_Derivative_DerivativeTime", resourceCulture);
            }
        }
        
        public static string Control_Derivative_DerivativeType {
            get {
                return ResourceManager.GetString("Control_Derivative_DerivativeType", resourceCulture);
            }
        }
        
        public static string Control_Derivative_Enable {
            get {
                return ResourceManager.GetString("Control_Derivative_Enable", resourceCulture);
            }
        }
        
        public static string Control_Derivative_Error {
            get {
                return ResourceManager.GetString("Control_Derivative_Error", resourceCulture);
            }
        }
        
        public static string Control_Derivative_Gain {
            get {
                return ResourceManager.GetString("Control_Derivative_Gain", resourceCulture);
            }
        }
        
        public static string Control_Derivative_In {
            get {
                return ResourceManager.GetString("Control_Derivative_In", resourceCulture);
            }
        }
        
        public static string Control_Derivative_Offset {
            get {
                return ResourceManager.GetString("Control_Derivative_Offset", resourceCulture);
            }
        }
        
        public static string Control_Derivative_OptionIfError {
            get {
                return ResourceManager.GetString("Control_Derivative_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_Derivative_OptionIfManual {
            get {
                return ResourceManager.GetString("Control_Derivative_OptionIfManual", resourceCulture);
            }
        }
        
        public static string Control_Derivative_Out {
            get {
                return ResourceManager.GetString("Control_Derivative_Out", resourceCulture);
            }
        }
        
        public static string Control_Derivative_OutIfError {
            get {
                return ResourceManager.GetString("Control_Derivative_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_Derivative_OutIfManual {
            get {
                return ResourceManager.GetString("Control_Derivative_OutIfManual", resourceCulture);
            }
        }
        
        public static string Control_Gain_GainSet {
            get {
                return ResourceManager.GetString("Control_Gain_GainSet", resourceCulture);
            }
        }
        
        public static string Control_Gain_In {
            get {
                return ResourceManager.GetString("Control_Gain_In", resourceCulture);
            }
        }
        
        public static string Control_Gain_Out {
            get {
                return ResourceManager.GetString("Control_Gain_Out", resourceCulture);
            }
        }
        
        public static string Control_GainAndBias_BiasSet {
            get {
                return ResourceManager.GetString("Control_GainAndBias_BiasSet", resourceCulture);
            }
        }
        
        public static string Control_GainAndBias_GainSet {
            get {
                return ResourceManager.GetString("Control_GainAndBias_GainSet", resourceCulture);
            }
        }
        
        public static string Control_GainAndBias_In {
            get {
                return ResourceManager.GetString("Control_GainAndBias_In", resourceCulture);
            }
        }
        
        public static string Control_GainAndBias_Out {
            get {
                return ResourceManager.GetString("Control_GainAndBias_Out", resourceCulture);
            }
        }
        
        public static string Control_Integral_AccumTime {
            get {
                return ResourceManager.GetString("Control_Integral_AccumTime", resourceCulture);
            }
        }
        
        public static string Control_Integral_Bias {
            get {
                return ResourceManager.GetString("Control_Integral_Bias", resourceCulture);
            }
        }
        
        public static string Control_Integral_BiasGain {
            get {
                return ResourceManager.GetString("Control_Integral_BiasGain", resourceCulture);
            }
        }
        
        public static string Control_Integral_Error {
            get {
                return ResourceManager.GetString("Control_Integral_Error", resourceCulture);
            }
        }
        
        public static string Control_Integral_ExecuteIntegration {
            get {
                return ResourceManager.GetString("Control_Integral_ExecuteIntegration", resourceCulture);
            }
        }
        
        public static string Control_Integral_HoldMaxLimit {
            get {
                return ResourceManager.GetString("Control_Integral_HoldMaxLimit", resourceCulture);
            }
        }
        
        public static string Control_Integral_HoldMinLimit {
            get {
                return ResourceManager.GetString("Control_Integral_HoldMinLimit", resourceCulture);
            }
        }
        
        public static string Control_Integral_In {
            get {
                return ResourceManager.GetString("Control_Integral_In", resourceCulture);
            }
        }
        
        public static string Control_Integral_InitialValue {
            get {
                return ResourceManager.GetString("Control_Integral_InitialValue", resourceCulture);
            }
        }
        
        public static string Control_Integral_IntegrationTime {
            get {
                return ResourceManager.GetString("Control_Integral_IntegrationTime", resourceCulture);
            }
        }
        
        public static string Control_Integral_MaxLimit {
            get {
                return ResourceManager.GetString("Control_Integral_MaxLimit", resourceCulture);
            }
        }
        
        public static string Control_Integral_MaxLimitActive {
            get {
                return ResourceManager.GetString("Control_Integral_MaxLimitActive", resourceCulture);
            }
        }
        
        public static string Control_Integral_MinLimit {
            get {
                return ResourceManager.GetString("Control_Integral_MinLimit", resourceCulture);
            }
        }
        
        public static string Control_Integral_MinLimitActive {
            get {
                return ResourceManager.GetString("Control_Integral_MinLimitActive", resourceCulture);
            }
        }
        
        public static string Control_Integral_OptionIfError {
            get {
                return ResourceManager.GetString("Control_Integral_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_Integral_OptionIfReset {
            get {
                return ResourceManager.GetString("Control_Integral_OptionIfReset", resourceCulture);
            }
        }
        
        public static string Control_Integral_Out {
            get {
                return ResourceManager.GetString("Control_Integral_Out", resourceCulture);
            }
        }
        
        public static string Control_Integral_OutIfError {
            get {
                return ResourceManager.GetString("Control_Integral_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_Integral_OutIfReset {
            get {
                return ResourceManager.GetString("Control_Integral_OutIfReset", resourceCulture);
            }
        }
        
        public static string Control_Integral_Reset {
            get {
                return ResourceManager.GetString("Control_Integral_Reset", resourceCulture);
            }
        }
        
        public static string Control_Integral_TrackInput {
            get {
                return ResourceManager.GetString("Control_Integral_TrackInput", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_Enable {
            get {
                return ResourceManager.GetString("Control_LeadLag_Enable", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_Error {
            get {
                return ResourceManager.GetString("Control_LeadLag_Error", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_In {
            get {
                return ResourceManager.GetString("Control_LeadLag_In", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_LagTime {
            get {
                return ResourceManager.GetString("Control_LeadLag_LagTime", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_LeadTime {
            get {
                return ResourceManager.GetString("Control_LeadLag_LeadTime", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_OptionIfError {
            get {
                return ResourceManager.GetString("Control_LeadLag_OptionIfError", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_OptionIfManual {
            get {
                return ResourceManager.GetString("Control_LeadLag_OptionIfManual", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_Out {
            get {
                return ResourceManager.GetString("Control_LeadLag_Out", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_OutIfError {
            get {
                return ResourceManager.GetString("Control_LeadLag_OutIfError", resourceCulture);
            }
        }
        
        public static string Control_LeadLag_OutIfManual {
            get {
                return ResourceManager.GetString("Control_LeadLag_OutIfManual", resourceCulture);
            }
        }
        
        public static string Control_Max8Selector_Deadband
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_Deadband", resourceCulture);
            }
        }

        public static string Control_Max8Selector_Error
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_Error", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In1
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In1", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In2
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In2", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In3
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In3", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In4
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In4", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In5
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In5", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In6
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In6", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In7
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In7", resourceCulture);
            }
        }

        public static string Control_Max8Selector_In8
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_In8", resourceCulture);
            }
        }

        public static string Control_Max8Selector_Out
        {
            get
            {
                return ResourceManager.GetString("Control_Max8Selector_Out", resourceCulture);
            }
        }

        public static string Control_MaxSelector_Deadband {
            get {
                return ResourceManager.GetString("Control_MaxSelector_Deadband", resourceCulture);
            }
        }
        
        public static string Control_MaxSelector_Error {
            get {
                return ResourceManager.GetString("Control_MaxSelector_Error", resourceCulture);
            }
        }
        
        public static string Control_MaxSelector_In1 {
            get {
                return ResourceManager.GetString("Control_MaxSelector_In1", resourceCulture);
            }
        }
    }
}
