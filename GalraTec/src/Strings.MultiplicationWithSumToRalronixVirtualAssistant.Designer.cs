namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of elements reached.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Enable7 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Enable7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of elements reached.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Enable8 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Enable8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Gain {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 1.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In1 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 2.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In2 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 3.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In3 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 4.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In4 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 5.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In5 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 6.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In6 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input 7.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In7 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input 8.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_In8 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_In8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication 1.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul1 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication 2.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul2 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication 3.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul3 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication 4.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul4 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication 5.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul5 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication 6.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul6 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multiplication 7.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul7 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multiplication 8.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Mul8 {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Mul8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Offset {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Offset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_Out {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Selected.
        /// </summary>
        public static string Math_MultiplicationWithSumSelectable_TotalSelected {
            get {
                return ResourceManager.GetString("Math_MultiplicationWithSumSelectable_TotalSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Math_NaturalLogarithm_Error {
            get {
                return ResourceManager.GetString("Math_NaturalLogarithm_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_NaturalLogarithm_In {
            get {
                return ResourceManager.GetString("Math_NaturalLogarithm_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option if Error.
        /// </summary>
        public static string Math_NaturalLogarithm_OptionIfError {
            get {
                return ResourceManager.GetString("Math_NaturalLogarithm_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_NaturalLogarithm_Out {
            get {
                return ResourceManager.GetString("Math_NaturalLogarithm_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output if Error.
        /// </summary>
        public static string Math_NaturalLogarithm_OutIfError {
            get {
                return ResourceManager.GetString("Math_NaturalLogarithm_OutIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Math_NRoot_Error {
            get {
                return ResourceManager.GetString("Math_NRoot_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_NRoot_In {
            get {
                return ResourceManager.GetString("Math_NRoot_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
        public static string Math_NRoot_Index {
            get {
                return ResourceManager.GetString("Math_NRoot_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option if Error.
        /// </summary>
        public static string Math_NRoot_OptionIfError {
            get {
                return ResourceManager.GetString("Math_NRoot_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_NRoot_Out {
            get {
                return ResourceManager.GetString("Math_NRoot_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output if Error.
        /// </summary>
        public static string Math_NRoot_OutIfError {
            get {
                return ResourceManager.GetString("Math_NRoot_OutIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Math_PowerRaised_Error {
            get {
                return ResourceManager.GetString("Math_PowerRaised_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exponent.
        /// </summary>
        public static string Math_PowerRaised_Exp {
            get {
                return ResourceManager.GetString("Math_PowerRaised_Exp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base.
        /// </summary>
        public static string Math_PowerRaised_In {
            get {
                return ResourceManager.GetString("Math_PowerRaised_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option if Error.
        /// </summary>
        public static string Math_PowerRaised_OptionIfError {
            get {
                return ResourceManager.GetString("Math_PowerRaised_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_PowerRaised_Out {
            get {
                return ResourceManager.GetString("Math_PowerRaised_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output if Error.
        /// </summary>
        public static string Math_PowerRaised_OutIfError {
            get {
                return ResourceManager.GetString("Math_PowerRaised_OutIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Random_Out {
            get {
                return ResourceManager.GetString("Math_Random_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Math_Remainder_Error {
            get {
                return ResourceManager.GetString("Math_Remainder_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 1.
        /// </summary>
        public static string Math_Remainder_In1 {
            get {
                return ResourceManager.GetString("Math_Remainder_In1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 2.
        /// </summary>
        public static string Math_Remainder_In2 {
            get {
                return ResourceManager.GetString("Math_Remainder_In2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option if Error.
        /// </summary>
        public static string Math_Remainder_OptionIfError {
            get {
                return ResourceManager.GetString("Math_Remainder_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Remainder_Out {
            get {
                return ResourceManager.GetString("Math_Remainder_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output if Error.
        /// </summary>
        public static string Math_Remainder_OutIfError {
            get {
                return ResourceManager.GetString("Math_Remainder_OutIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_Round_In {
            get {
                return ResourceManager.GetString("Math_Round_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Round_Out {
            get {
                return ResourceManager.GetString("Math_Round_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digits.
        /// </summary>
        public static string Math_RoundWithDigits_Digits {
            get {
                return ResourceManager.GetString("Math_RoundWithDigits_Digits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_RoundWithDigits_In {
            get {
                return ResourceManager.GetString("Math_RoundWithDigits_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_RoundWithDigits_Out {
            get {
                return ResourceManager.GetString("Math_RoundWithDigits_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Method.
        /// </summary>
        public static string Math_RoundWithDigits_RoundingMethod {
            get {
                return ResourceManager.GetString("Math_RoundWithDigits_RoundingMethod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Equal to zero.
        /// </summary>
        public static string Math_Sign_EqualToZero {
            get {
                return ResourceManager.GetString("Math_Sign_EqualToZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Greater than zero.
        /// </summary>
        public static string Math_Sign_GreaterThanZero {
            get {
                return ResourceManager.GetString("Math_Sign_GreaterThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_Sign_In {
            get {
                return ResourceManager.GetString("Math_Sign_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less than zero.
        /// </summary>
        public static string Math_Sign_LessThanZero {
            get {
                return ResourceManager.GetString("Math_Sign_LessThanZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Sign_Out {
            get {
                return ResourceManager.GetString("Math_Sign_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_Sine_In {
            get {
                return ResourceManager.GetString("Math_Sine_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Sine_Out {
            get {
                return ResourceManager.GetString("Math_Sine_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_SineH_In {
            get {
                return ResourceManager.GetString("Math_SineH_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_SineH_Out {
            get {
                return ResourceManager.GetString("Math_SineH_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_Square_In {
            get {
                return ResourceManager.GetString("Math_Square_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Square_Out {
            get {
                return ResourceManager.GetString("Math_Square_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Math_SquareRoot_Error {
            get {
                return ResourceManager.GetString("Math_SquareRoot_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_SquareRoot_In {
            get {
                return ResourceManager.GetString("Math_SquareRoot_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option if Error.
        /// </summary>
        public static string Math_SquareRoot_OptionIfError {
            get {
                return ResourceManager.GetString("Math_SquareRoot_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_SquareRoot_Out {
            get {
                return ResourceManager.GetString("Math_SquareRoot_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output if Error.
        /// </summary>
        public static string Math_SquareRoot_OutIfError {
            get {
                return ResourceManager.GetString("Math_SquareRoot_OutIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 1.
        /// </summary>
        public static string Math_Subtraction_In1 {
            get {
                return ResourceManager.GetString("Math_Subtraction_In1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input 2.
        /// </summary>
        public static string Math_Subtraction_In2 {
            get {
                return ResourceManager.GetString("Math_Subtraction_In2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Subtraction_Out {
            get {
                return ResourceManager.GetString("Math_Subtraction_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_Tangent_In {
            get {
                return ResourceManager.GetString("Math_Tangent_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Tangent_Out {
            get {
                return ResourceManager.GetString("Math_Tangent_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_TangentH_In {
            get {
                return ResourceManager.GetString("Math_TangentH_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_TangentH_Out {
            get {
                return ResourceManager.GetString("Math_TangentH_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digits.
        /// </summary>
        public static string Math_Truncate_Digits {
            get {
                return ResourceManager.GetString("Math_Truncate_Digits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Math_Truncate_In {
            get {
                return ResourceManager.GetString("Math_Truncate_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string Math_Truncate_Out {
            get {
                return ResourceManager.GetString("Math_Truncate_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matrix Plot.
        /// </summary>
        public static string MatrixPlot {
            get {
                return ResourceManager.GetString("MatrixPlot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity.
        /// </summary>
        public static string Maturity {
            get {
                return ResourceManager.GetString("Maturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity Assessment.
        /// </summary>
        public static string MaturityAssessment {
            get {
                return ResourceManager.GetString("MaturityAssessment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity Info.
        /// </summary>
        public static string MaturityInfo {
            get {
                return ResourceManager.GetString("MaturityInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity Model.
        /// </summary>
        public static string MaturityModel {
            get {
                return ResourceManager.GetString("MaturityModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity Option.
        /// </summary>
        public static string MaturityOption {
            get {
                return ResourceManager.GetString("MaturityOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max.
        /// </summary>
        public static string Max {
            get {
                return ResourceManager.GetString("Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max.
        /// </summary>
        public static string MaxApplicationBlocks {
            get {
                return ResourceManager.GetString("MaxApplicationBlocks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Delay Time.
        /// </summary>
        public static string MaxDelayTime {
            get {
                return ResourceManager.GetString("MaxDelayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Depth.
        /// </summary>
        public static string MaxDepth {
            get {
                return ResourceManager.GetString("MaxDepth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Distance.
        /// </summary>
        public static string MaxDistance {
            get {
                return ResourceManager.GetString("MaxDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Features.
        /// </summary>
        public static string MaxFeatures {
            get {
                return ResourceManager.GetString("MaxFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Historical Threshold.
        /// </summary>
        public static string MaxHistoricalThreshold {
            get {
                return ResourceManager.GetString("MaxHistoricalThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize.
        /// </summary>
        public static string Maximize {
            get {
                return ResourceManager.GetString("Maximize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize Production.
        /// </summary>
        public static string MaximizeProduction {
            get {
                return ResourceManager.GetString("MaximizeProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize Production Rates.
        /// </summary>
        public static string MaximizeProductionRates {
            get {
                return ResourceManager.GetString("MaximizeProductionRates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum.
        /// </summary>
        public static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Chipper Current.
        /// </summary>
        public static string MaximumChipperCurrent {
            get {
                return ResourceManager.GetString("MaximumChipperCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Negative Deviation.
        /// </summary>
        public static string MaximumNegativeDeviation {
            get {
                return ResourceManager.GetString("MaximumNegativeDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Number Of Tags.
        /// </summary>
        public static string MaximumNumberOfTags {
            get {
                return ResourceManager.GetString("MaximumNumberOfTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Positive Deviation.
        /// </summary>
        public static string MaximumPositiveDeviation {
            get {
                return ResourceManager.GetString("MaximumPositiveDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum production.
        /// </summary>
        public static string MaximumProduction {
            get {
                return ResourceManager.GetString("MaximumProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Route Description Length.
        /// </summary>
        public static string MaximumRouteDescriptionLength {
            get {
                return ResourceManager.GetString("MaximumRouteDescriptionLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Route Length Reached.
        /// </summary>
        public static string MaximumRouteLengthReached {
            get {
                return ResourceManager.GetString("MaximumRouteLengthReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Runtime.
        /// </summary>
        public static string MaximumRuntime {
            get {
                return ResourceManager.GetString("MaximumRuntime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Leaf Nodes.
        /// </summary>
        public static string MaxLeafNodes {
            get {
                return ResourceManager.GetString("MaxLeafNodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Load.
        /// </summary>
        public static string MaxLoad {
            get {
                return ResourceManager.GetString("MaxLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount of mass that a lifting device is designed to safely support.
        /// </summary>
        public static string MaxLoadDescription {
            get {
                return ResourceManager.GetString("MaxLoadDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Num Of Alarms in 10-minute period.
        /// </summary>
        public static string MaxNumAlarmsIn10MinutePeriod {
            get {
                return ResourceManager.GetString("MaxNumAlarmsIn10MinutePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Peak.
        /// </summary>
        public static string MaxPeak {
            get {
                return ResourceManager.GetString("MaxPeak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Pressure.
        /// </summary>
        public static string MaxPressure {
            get {
                return ResourceManager.GetString("MaxPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Production.
        /// </summary>
        public static string MaxProduction {
            get {
                return ResourceManager.GetString("MaxProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Range.
        /// </summary>
        public static string MaxRange {
            get {
                return ResourceManager.GetString("MaxRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Retention Time.
        /// </summary>
        public static string MaxRetentionTime {
            get {
                return ResourceManager.GetString("MaxRetentionTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Risk.
        /// </summary>
        public static string MaxRisk {
            get {
                return ResourceManager.GetString("MaxRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Samples.
        /// </summary>
        public static string MaxSamples {
            get {
                return ResourceManager.GetString("MaxSamples", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max amount of tags allowed to be imported is {0}. This import list contains {1} tags, please split in smaller groups (or reduce to {0} tags).
        /// </summary>
        public static string MaxTagNumberListExceeded {
            get {
                return ResourceManager.GetString("MaxTagNumberListExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Temperature.
        /// </summary>
        public static string MaxTemperature {
            get {
                return ResourceManager.GetString("MaxTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation of Ralronix VA might fail because upload size is set below 10MB. Do you wish to continue?.
        /// </summary>
        public static string MaxUploadSizeWarningConfirmationMessage {
            get {
                return ResourceManager.GetString("MaxUploadSizeWarningConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning: Low Max Upload Size.
        /// </summary>
        public static string MaxUploadSizeWarningConfirmationTitle {
            get {
                return ResourceManager.GetString("MaxUploadSizeWarningConfirmationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Value.
        /// </summary>
        public static string MaxValue {
            get {
                return ResourceManager.GetString("MaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Value Timestamp.
        /// </summary>
        public static string MaxValueTimestamp {
            get {
                return ResourceManager.GetString("MaxValueTimestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MBTU/Hour.
        /// </summary>
        public static string MBH {
            get {
                return ResourceManager.GetString("MBH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MBL file.
        /// </summary>
        public static string MBLFile {
            get {
                return ResourceManager.GetString("MBLFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean.
        /// </summary>
        public static string Mean {
            get {
                return ResourceManager.GetString("Mean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean Absolute Error.
        /// </summary>
        public static string MeanAbsoluteError {
            get {
                return ResourceManager.GetString("MeanAbsoluteError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean Delay Time.
        /// </summary>
        public static string MeanDelayTime {
            get {
                return ResourceManager.GetString("MeanDelayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean - Std.Dev.
        /// </summary>
        public static string MeanMinusStdDev {
            get {
                return ResourceManager.GetString("MeanMinusStdDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean + Std.Dev.
        /// </summary>
        public static string MeanPlusStdDev {
            get {
                return ResourceManager.GetString("MeanPlusStdDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean Retention Time.
        /// </summary>
        public static string MeanRetentionTime {
            get {
                return ResourceManager.GetString("MeanRetentionTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean Square Error.
        /// </summary>
        public static string MeanSquareError {
            get {
                return ResourceManager.GetString("MeanSquareError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement.
        /// </summary>
        public static string Measurement {
            get {
                return ResourceManager.GetString("Measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Description.
        /// </summary>
        public static string MeasurementDescription {
            get {
                return ResourceManager.GetString("MeasurementDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Item.
        /// </summary>
        public static string MeasurementItem {
            get {
                return ResourceManager.GetString("MeasurementItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Point.
        /// </summary>
        public static string MeasurementPoint {
            get {
                return ResourceManager.GetString("MeasurementPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurements.
        /// </summary>
        public static string Measurements {
            get {
                return ResourceManager.GetString("Measurements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Standards.
        /// </summary>
        public static string MeasurementStandards {
            get {
                return ResourceManager.GetString("MeasurementStandards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Status.
        /// </summary>
        public static string MeasurementStatus {
            get {
                return ResourceManager.GetString("MeasurementStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Timestamp End.
        /// </summary>
        public static string MeasurementTimestampEnd {
            get {
                return ResourceManager.GetString("MeasurementTimestampEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Timestamp Start.
        /// </summary>
        public static string MeasurementTimestampStart {
            get {
                return ResourceManager.GetString("MeasurementTimestampStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Type.
        /// </summary>
        public static string MeasurementType {
            get {
                return ResourceManager.GetString("MeasurementType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mechanics.
        /// </summary>
        public static string Mechanics {
            get {
                return ResourceManager.GetString("Mechanics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Median.
        /// </summary>
        public static string Median {
            get {
                return ResourceManager.GetString("Median", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Median Delay Time.
        /// </summary>
        public static string MedianDelayTime {
            get {
                return ResourceManager.GetString("MedianDelayTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Median Retention Time.
        /// </summary>
        public static string MedianRetentionTime {
            get {
                return ResourceManager.GetString("MedianRetentionTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meeting.
        /// </summary>
        public static string Meeting {
            get {
                return ResourceManager.GetString("Meeting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meeting Items are in edition mode and will be lost if not applied. Proceed anyway?.
        /// </summary>
        public static string MeetingItemsInEditionMode {
            get {
                return ResourceManager.GetString("MeetingItemsInEditionMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meeting Leader.
        /// </summary>
        public static string MeetingLeader {
            get {
                return ResourceManager.GetString("MeetingLeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meetings.
        /// </summary>
        public static string Meetings {
            get {
                return ResourceManager.GetString("Meetings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meeting Summary.
        /// </summary>
        public static string MeetingSummary {
            get {
                return ResourceManager.GetString("MeetingSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meeting Type.
        /// </summary>
        public static string MeetingType {
            get {
                return ResourceManager.GetString("MeetingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mega.
        /// </summary>
        public static string Mega {
            get {
                return ResourceManager.GetString("Mega", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MBTU/Hour.
        /// </summary>
        public static string MegaBTU_ITPerHour {
            get {
                return ResourceManager.GetString("MegaBTU_ITPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Megahertz.
        /// </summary>
        public static string Megahertz {
            get {
                return ResourceManager.GetString("Megahertz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MJ/kg.
        /// </summary>
        public static string MegajoulePerKilogram {
            get {
                return ResourceManager.GetString("MegajoulePerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MJ/t.
        /// </summary>
        public static string MegajoulePerTon {
            get {
                return ResourceManager.GetString("MegajoulePerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Megapascal.
        /// </summary>
        public static string Megapascal {
            get {
                return ResourceManager.GetString("Megapascal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Megaton TNT.
        /// </summary>
        public static string Megaton_TNT {
            get {
                return ResourceManager.GetString("Megaton_TNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mega Watt.
        /// </summary>
        public static string Megawatt {
            get {
                return ResourceManager.GetString("Megawatt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWd/g.
        /// </summary>
        public static string MegawattDayPerGram {
            get {
                return ResourceManager.GetString("MegawattDayPerGram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWd/kg.
        /// </summary>
        public static string MegawattDayPerKilogram {
            get {
                return ResourceManager.GetString("MegawattDayPerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWd/t.
        /// </summary>
        public static string MegawattDayPerTon {
            get {
                return ResourceManager.GetString("MegawattDayPerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWh.
        /// </summary>
        public static string MegawattHour {
            get {
                return ResourceManager.GetString("MegawattHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWh/g.
        /// </summary>
        public static string MegawattHourPerGram {
            get {
                return ResourceManager.GetString("MegawattHourPerGram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWh/kg.
        /// </summary>
        public static string MegawattHourPerKilogram {
            get {
                return ResourceManager.GetString("MegawattHourPerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MWh/t.
        /// </summary>
        public static string MegawattHourPerTon {
            get {
                return ResourceManager.GetString("MegawattHourPerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Members.
        /// </summary>
        public static string Members {
            get {
                return ResourceManager.GetString("Members", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member Type.
        /// </summary>
        public static string MemberType {
            get {
                return ResourceManager.GetString("MemberType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory.
        /// </summary>
        public static string Memory {
            get {
                return ResourceManager.GetString("Memory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory Usage.
        /// </summary>
        public static string MemoryUsage {
            get {
                return ResourceManager.GetString("MemoryUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mention user.
        /// </summary>
        public static string MentionUser {
            get {
                return ResourceManager.GetString("MentionUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu.
        /// </summary>
        public static string Menu {
            get {
                return ResourceManager.GetString("Menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Bar.
        /// </summary>
        public static string MenuBar {
            get {
                return ResourceManager.GetString("MenuBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Item.
        /// </summary>
        public static string MenuItem {
            get {
                return ResourceManager.GetString("MenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Items.
        /// </summary>
        public static string MenuItems {
            get {
                return ResourceManager.GetString("MenuItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Items Manager.
        /// </summary>
        public static string MenuItemsManager {
            get {
                return ResourceManager.GetString("MenuItemsManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag Lists.
        /// </summary>
        public static string MenuItemTagLists {
            get {
                return ResourceManager.GetString("MenuItemTagLists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag Search.
        /// </summary>
        public static string MenuItemTagSearch {
            get {
                return ResourceManager.GetString("MenuItemTagSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Manager.
        /// </summary>
        public static string MenuManager {
            get {
                return ResourceManager.GetString("MenuManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge similar axis.
        /// </summary>
        public static string MergeSimilarAxis {
            get {
                return ResourceManager.GetString("MergeSimilarAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message Type.
        /// </summary>
        public static string MessageType {
            get {
                return ResourceManager.GetString("MessageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metals.
        /// </summary>
        public static string Metals {
            get {
                return ResourceManager.GetString("Metals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter.
        /// </summary>
        public static string Meter {
            get {
                return ResourceManager.GetString("Meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m/h.
        /// </summary>
        public static string MeterPerHour {
            get {
                return ResourceManager.GetString("MeterPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m/min.
        /// </summary>
        public static string MeterPerMinute {
            get {
                return ResourceManager.GetString("MeterPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m/s.
        /// </summary>
        public static string MeterPerSecond {
            get {
                return ResourceManager.GetString("MeterPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m/h²].
        /// </summary>
        public static string MeterPerSquareHour {
            get {
                return ResourceManager.GetString("MeterPerSquareHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m/min².
        /// </summary>
        public static string MeterPerSquareMinute {
            get {
                return ResourceManager.GetString("MeterPerSquareMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m/s².
        /// </summary>
        public static string MeterPerSquareSecond {
            get {
                return ResourceManager.GetString("MeterPerSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string Method {
            get {
                return ResourceManager.GetString("Method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methodology.
        /// </summary>
        public static string Methodology {
            get {
                return ResourceManager.GetString("Methodology", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metric.
        /// </summary>
        public static string Metric {
            get {
                return ResourceManager.GetString("Metric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metric Events Collector.
        /// </summary>
        public static string MetricEventsCollector {
            get {
                return ResourceManager.GetString("MetricEventsCollector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix.
        /// </summary>
        public static string Ralronix {
            get {
                return ResourceManager.GetString("Ralronix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Assistant.
        /// </summary>
        public static string RalronixAssistant {
            get {
                return ResourceManager.GetString("RalronixAssistant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Assistant has encountered a bad error.
        /// </summary>
        public static string RalronixAssistantErrorMessage1 {
            get {
                return ResourceManager.GetString("RalronixAssistantErrorMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possibly the settings that were loaded are wrong or the machine learning module might not respond in time.
        /// </summary>
        public static string RalronixAssistantErrorMessage2 {
            get {
                return ResourceManager.GetString("RalronixAssistantErrorMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Assistant could not load any microphone input devices. These are required for the program to run as intended. Check wether you have microphones in Windows sound settings.
        /// </summary>
        public static string RalronixAssistantNoMicrophoneErrorMessage {
            get {
                return ResourceManager.GetString("RalronixAssistantNoMicrophoneErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A restart is required because the context was changed.
        /// </summary>
        public static string RalronixAssistantRequiresRestart {
            get {
                return ResourceManager.GetString("RalronixAssistantRequiresRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Assistant Services.
        /// </summary>
        public static string RalronixAssistantServices {
            get {
                return ResourceManager.GetString("RalronixAssistantServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Assistant has been loaded and is listening. Press CTRL + Shift + R to start recognizing. This hides/shows the main window. Click the mic button or press CTRL + R to simulate pushing it.
        /// </summary>
        public static string RalronixAssistantWelcomeMessageFormat1 {
            get {
                return ResourceManager.GetString("RalronixAssistantWelcomeMessageFormat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotwords are “{0}”, “{1}” and “{2}”. Grammar contexts are “{3}”, “{4}” and “{5}”. You can set these up by saying “go to page {6}”.
        /// </summary>
        public static string RalronixAssistantWelcomeMessageFormat2 {
            get {
                return ResourceManager.GetString("RalronixAssistantWelcomeMessageFormat2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After setting a grammar context, dictation context can be switched by saying “switch to page {0}”, “switch to page {1}” or “switch to page {2}”.
        /// </summary>
        public static string RalronixAssistantWelcomeMessageFormat3 {
            get {
                return ResourceManager.GetString("RalronixAssistantWelcomeMessageFormat3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Core Services.
        /// </summary>
        public static string RalronixCoreServices {
            get {
                return ResourceManager.GetString("RalronixCoreServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in while updating tag value. message: {0} + exception: {1} (probably event driven) -> tagID: {2} tagValue: [{3}] update scantime: [{4}].
        /// </summary>
        public static string RalronixDatabase_UpdateTagValue_In {
            get {
                return ResourceManager.GetString("RalronixDatabase_UpdateTagValue_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tagID [{0}].
        /// </summary>
        public static string RalronixDatabase_UpdateTagValue_TagId {
            get {
                return ResourceManager.GetString("RalronixDatabase_UpdateTagValue_TagId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update scantime [{0}].
        /// </summary>
        public static string RalronixDatabase_UpdateTagValue_UpdateScan {
            get {
                return ResourceManager.GetString("RalronixDatabase_UpdateTagValue_UpdateScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Gateway.
        /// </summary>
        public static string RalronixGateway {
            get {
                return ResourceManager.GetString("RalronixGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Help.
        /// </summary>
        public static string RalronixHelpPath {
            get {
                return ResourceManager.GetString("RalronixHelpPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Help contains  the changelog and guides to get you started using Ralronix Platform.
        /// </summary>
        public static string RalronixHelpRepositoryDescription {
            get {
                return ResourceManager.GetString("RalronixHelpRepositoryDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Issue.
        /// </summary>
        public static string RalronixIssue {
            get {
                return ResourceManager.GetString("RalronixIssue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Launcher.
        /// </summary>
        public static string RalronixLauncher {
            get {
                return ResourceManager.GetString("RalronixLauncher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Licensing Service.
        /// </summary>
        public static string RalronixLicensingService {
            get {
                return ResourceManager.GetString("RalronixLicensingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Machine Learning Service is not started. Some of Ralronix features are not available.
        /// </summary>
        public static string RalronixMachineLearningServiceNotStarted {
            get {
                return ResourceManager.GetString("RalronixMachineLearningServiceNotStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meet Ralronix Platform.
        /// </summary>
        public static string RalronixPlatform {
            get {
                return ResourceManager.GetString("RalronixPlatform", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Platform - License.
        /// </summary>
        public static string RalronixPlatformLicense {
            get {
                return ResourceManager.GetString("RalronixPlatformLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Service Machine Learning.
        /// </summary>
        public static string RalronixServiceMachineLearning {
            get {
                return ResourceManager.GetString("RalronixServiceMachineLearning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Support.
        /// </summary>
        public static string RalronixSupport {
            get {
                return ResourceManager.GetString("RalronixSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the support mail address.
        /// </summary>
        public static string RalronixSupportMailAddress {
            get {
                return ResourceManager.GetString("RalronixSupportMailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RALRONIX.
        /// </summary>
        public static string RalronixTags {
            get {
                return ResourceManager.GetString("RalronixTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix User Interface.
        /// </summary>
        public static string RalronixUserInterface {
            get {
                return ResourceManager.GetString("RalronixUserInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ralronix Virtual Assistant.
        /// </summary>
        public static string RalronixVirtualAssistant {
            get {
                return ResourceManager.GetString("RalronixVirtualAssistant", resourceCulture);
            }
        }
    }
}
