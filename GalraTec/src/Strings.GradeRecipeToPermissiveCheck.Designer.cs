namespace GalraTec {
    public partial class Strings {
        public static string ACE_Common_GradeRecipe_G2P10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G2P9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G2P9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G3P9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G3P9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G4P9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G4P9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_G5P9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_G5P9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_GradeRead {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_GradeRead", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_GradeWrite {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_GradeWrite", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_OptionIfError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PIn9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PIn9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_PO9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_PO9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_POut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_POut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_ReadEnable {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_ReadEnable", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_ReadError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_ReadError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_WriteEnable {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_WriteEnable", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipe_WriteError {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipe_WriteError", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P10DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P10DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P10ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P10ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P10TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P10TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P10UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P10UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P1DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P1DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P1ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P1ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P1TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P1TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P1UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P1UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P2DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P2DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P2ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P2ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P2TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P2TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P2UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P2UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P3DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P3DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P3ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P3ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P3TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P3TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P3UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P3UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P4DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P4DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P4ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P4ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P4TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P4TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P4UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P4UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P5DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P5DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P5ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P5ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P5TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P5TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P5UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P5UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P6DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P6DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P6ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P6ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P6TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P6TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P6UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P6UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P7DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P7DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P7ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P7ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P7TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P7TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P7UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P7UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P8DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P8DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P8ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P8ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P8TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P8TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P8UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P8UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P9DownRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P9DownRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P9ModeOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P9ModeOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P9TimeOut {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P9TimeOut", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_P9UpRateOfChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_P9UpRateOfChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PChange {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PChange", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PIn {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PIn", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_PO9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_PO9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut1 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut1", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut10 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut10", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut2 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut2", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut3 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut3", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut4 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut4", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut5 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut5", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut6 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut6", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut7 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut7", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut8 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut8", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_POut9 {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_POut9", resourceCulture);
            }
        }
        public static string ACE_Common_GradeRecipeRamp_TimeOutUnit {
            get {
                return ResourceManager.GetString("ACE_Common_GradeRecipeRamp_TimeOutUnit", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool1 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool1", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool1Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool1Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool2 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool2", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool2Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool2Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool3 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool3", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool3Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool3Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool4 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool4", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool4Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool4Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool5 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool5", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Bool5Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Bool5Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_BoolNo {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_BoolNo", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_DeadBand {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_DeadBand", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_DoubleNo {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_DoubleNo", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_Error {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_Error", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In1 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In1", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In10 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In10", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In10Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In10Max", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In10Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In10Min", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In10Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In10Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In1Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In1Max", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In1Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In1Min", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In1Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In1Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In2 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In2", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In2Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In2Max", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In2Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In2Min", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In2Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In2Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In3 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In3", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In3Max {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In3Max", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In3Min {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In3Min", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In3Status {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In3Status", resourceCulture);
            }
        }
        public static string ACE_Common_PermissiveCheck_In4 {
            get {
                return ResourceManager.GetString("ACE_Common_PermissiveCheck_In4", resourceCulture);
            }
        }
    }
}
