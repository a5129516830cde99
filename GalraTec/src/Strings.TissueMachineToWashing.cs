namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to SP Ramp Up.
        /// </summary>
        public static string ACE_TissueMachine_TissueBasisWeightControl_SPRampUp {
            get {
                // The key passed to GetString must match the resource entry name exactly,
                // including case. Each property here passes its own name as the key, so renaming a
                // property without renaming the entry makes the lookup miss. GetString then
                // returns null, not the property name.
                return ResourceManager.GetString("ACE_TissueMachine_TissueBasisWeightControl_SPRampUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock Flow RSP.
        /// </summary>
        public static string ACE_TissueMachine_TissueBasisWeightControl_StockFlowRSP {
            get {
                // GetString resolves the key against resourceCulture. When resourceCulture is
                // null, it uses the current UI culture of the calling thread. When the key is
                // missing for a specific culture, it falls back through parent cultures to the
                // neutral resources.
                return ResourceManager.GetString("ACE_TissueMachine_TissueBasisWeightControl_StockFlowRSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock Flow.
        /// </summary>
        public static string ACE_TissueMachine_TissueBasisWeightControl_StockFlowSS {
            get {
                // The key ends in SS while the neutral text is just "Stock Flow". Screens that
                // show it next to StockFlowRSP rely on the key, not the text, to tell the two
                // apart.
                return ResourceManager.GetString("ACE_TissueMachine_TissueBasisWeightControl_StockFlowSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Width.
        /// </summary>
        public static string ACE_TissueMachine_TissueBasisWeightControl_WebWidth {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_TissueBasisWeightControl_WebWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bias DEH Temp.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BiasDEHTemp {
            get {
                // Bias, Track, Weight, Min, Max, MaxChg and IfError each have their own key per
                // variable. No label is built by joining strings at run time, so each translation
                // must supply every one of them.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BiasDEHTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis Weight.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BWeight {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis Weight Gain.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BWeightGain {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BWeightGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis Weight Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BWeightMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BWeightMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis Weight Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BWeightMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BWeightMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BW/TC.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BWeightTC {
            get {
                // The TC and TD labels keep a slash in the text, as in "BW/TC". Translations
                // should keep the slash so these stay visually paired with the MO gain labels.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BWeightTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BW/TD.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_BWeightTD {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_BWeightTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller Scan.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_ControllerScan {
            get {
                // A lookup returns null when no culture in the fallback chain holds the key. A
                // caller binding the value straight to a screen field will show an empty label,
                // with no exception.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_ControllerScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Mode.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_ControlMode {
            get {
                // This key is separate from ACE_Washing_BrownstockWashControl_ControlMode even
                // though both read "Control Mode". Changing one resource entry does not change the
                // other.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_ControlMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Off/On.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_ControlON {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_ControlON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Horizon.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_CtrlHorizon {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_CtrlHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp if Error.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempIfError {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp Max Change.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempMaxChg {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempMaxChg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp RSP.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempRSP {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempRSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp Track.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempTrack {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempTrack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEH Temp Weight.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DEHTempWeight {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DEHTempWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Temp.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DeltaTemp {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DeltaTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Temp Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DeltaTempMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DeltaTempMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Temp Max Change.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DeltaTempMaxChg {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DeltaTempMaxChg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Temp Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DeltaTempMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DeltaTempMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Temp Weight.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_DeltaTempWeight {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_DeltaTempWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF% In.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FF4In {
            get {
                // The key spells FF4 where the neutral text reads "FF%". The key is fixed by this
                // property name and must stay as written.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FF4In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF% In Gain.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FF4InGain {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FF4InGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF% In Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FF4InMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FF4InMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF% In Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FF4InMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FF4InMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF4/TC.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FF4InTC {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FF4InTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF4/TD.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FF4InTD {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FF4InTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF Number.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_FFNumber {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_FFNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain BW/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_GainBWeightMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_GainBWeightMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain DEH Temp/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_GainDEHTempMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_GainDEHTempMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain FF4/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_GainFF4MO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_GainFF4MO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain WEH Temp/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_GainWEHTempMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_GainWEHTempMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain Yan. Pres./MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_GainYankeePresMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_GainYankeePresMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain Yan. Spd./MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_GainYankeeSpdMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_GainYankeeSpdMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Gain Adj.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistGainAdj {
            get {
                // MoistGainAdj and MoistureGainAdj are two keys with the same neutral text. Both
                // are public and may be referenced separately, so editing one entry leaves the
                // other unchanged.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistGainAdj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture SSensor.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistSSensor {
            get {
                // MoistSSensor and MoistureSSensor also resolve to the same neutral text,
                // "Moisture SSensor". A translation has to be entered under both keys or the two
                // screens will differ.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistSSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Gain.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureGain {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Gain Adj.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureGainAdj {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureGainAdj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Mode.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureMode {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture PV.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoisturePV {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoisturePV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Soft.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureSoft {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureSoft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture SP.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureSP {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture SSensor.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureSSensor {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureSSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture SSensor Error.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureSSError {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureSSError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture SSensor Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureSSMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureSSMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture SSensor Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureSSMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureSSMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture/TC.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureTC {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moist/TD.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureTD {
            get {
                // The neutral text here is the shortened "Moist/TD", while the matching TC label
                // reads "Moisture/TC". The difference lives in the resource entry, not in this
                // code.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Virtual.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureVirtual {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureVirtual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture Weight.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureWeight {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moisture WSP.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_MoistureWSP {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_MoistureWSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option if Error.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_OptionIfError {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Predictive Horizon.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_PredHorizon {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_PredHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QCS N Values.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_QCSNValues {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_QCSNValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QCS Scanner.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_QCSScanner {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_QCSScanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scanner On.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_QCSScannerON {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_QCSScannerON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QCS Time OFF.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_QCSTimeOFF {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_QCSTimeOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QCS Time ON.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_QCSTimeON {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_QCSTimeON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SP Ramp Down.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_SPRampDown {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_SPRampDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SP Ramp EN.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_SPRampEN {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_SPRampEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SP Ramp Up.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_SPRampUp {
            get {
                // This property and ACE_TissueMachine_TissueBasisWeightControl_SPRampUp share the
                // text "SP Ramp Up" but use distinct keys, one per control group.
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_SPRampUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC BW/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TCBWeightMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TCBWeightMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC DEH Temp/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TCDEHTempMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TCDEHTempMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC FF4/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TCFF4MO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TCFF4MO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC WEH Temp/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TCWEHTempMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TCWEHTempMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC Yan. Pres./MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TCYankeePresMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TCYankeePresMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC Yan. Spd./MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TCYankeeSpdMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TCYankeeSpdMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TD BW/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TDBWeightMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TDBWeightMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TD DEH Temp/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TDDEHTempMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TDDEHTempMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TD FF4/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TDFF4MO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TDFF4MO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TD WEH Temp/MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TDWEHTempMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TDWEHTempMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TD Yan. Pres./MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TDYankeePresMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TDYankeePresMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TD Yan. Spd./MO.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_TDYankeeSpdMO {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_TDYankeeSpdMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp if Error.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempIfError {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp Max Change.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempMaxChg {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempMaxChg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp RSP.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempRSP {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempRSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp Track.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempTrack {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempTrack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEH Temp Weight.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_WEHTempWeight {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_WEHTempWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Pressure.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeePres {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeePres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Pressure Gain.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeePresGain {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeePresGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Pressure Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeePresMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeePresMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Pressure Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeePresMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeePresMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YP/TC.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeePresTC {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeePresTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YP/TD.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeePresTD {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeePresTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Speed.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeeSpd {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeeSpd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Speed Gain.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeeSpdGain {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeeSpdGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Speed Max.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeeSpdMax {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeeSpdMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Speed Min.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeeSpdMin {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeeSpdMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YSpd/TC.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeeSpdTC {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeeSpdTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YSpd/TD.
        /// </summary>
        public static string ACE_TissueMachine_YankeeMoistureControl_YankeeSpdTD {
            get {
                return ResourceManager.GetString("ACE_TissueMachine_YankeeMoistureControl_YankeeSpdTD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensate Max.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CondMax {
            get {
                // Brownstock washing labels use the ACE_Washing_BrownstockWashControl_ prefix. The
                // prefix is part of the key, so moving a label between groups means renaming both
                // the property and the resource entry.
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CondMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensate Min.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CondMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CondMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensate Off Set.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CondOffSet {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CondOffSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensate PV.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CondPV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CondPV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensate SP.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CondSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CondSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensate WSP.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CondWSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CondWSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Mode.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_ControlMode {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_ControlMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Horizon.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_CtrlHorizon {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_CtrlHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  DF Int Time.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFIntTime {
            get {
                // The neutral text begins with a space, " DF Int Time". GetString returns it
                // unchanged, so any alignment that depends on it comes from the resource value
                // itself.
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFIntTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF Max.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFMax {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF Max Change.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFMaxChange {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFMaxChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF Min.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFMin {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF Mode.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFMode {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF PV.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFPV {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFPV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF RSP.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFRSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFRSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF RSP Tag ID.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFRSPTagID {
            get {
                // This key names the label shown beside the remote setpoint tag identifier. It is
                // only the caption; the tag value itself does not pass through this class.
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFRSPTagID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DF SP.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DFSP {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DFSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discharge Cons.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DischargeCons {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DischargeCons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dilution Solids Cond.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_DivSolidsCond {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_DivSolidsCond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_Error {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal/Fault.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FaultInd {
            get {
                // The text "Normal/Fault" names both states in one label. The key FaultInd does
                // not appear in the text.
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FaultInd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF1.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FF1 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF1 Max.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FF1Max {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FF1Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF1 Min.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FF1Min {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FF1Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF2.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FF2 {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FF2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF2 Max.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FF2Max {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FF2Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF2 Min.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FF2Min {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FF2Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FF Number.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FFNumber {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FFNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow EU.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FlowEU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Ramp Rate.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_FlowRampRate {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_FlowRampRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain Cond/DF.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_GainCondDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_GainCondDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain Cond/Production.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_GainCondProd {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_GainCondProd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain Solids/DF.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_GainSolidsDF {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_GainSolidsDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gain Solids/Production.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_GainSolidsProd {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_GainSolidsProd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Historical Enable.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_HistoricalEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Historical Scan.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_HistoricalScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Active Fault.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_LastActiveFault {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_LastActiveFault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level 1 Deriv Time.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_Level1DerivTime {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level1DerivTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level 1 Gain.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_Level1Gain {
            get {
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level1Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level 1 Int Time.
        /// </summary>
        public static string ACE_Washing_BrownstockWashControl_Level1IntTime {
            get {
                // Every accessor performs a fresh ResourceManager lookup on each get. A change to
                // the culture is reflected on the next read, without caching here.
                return ResourceManager.GetString("ACE_Washing_BrownstockWashControl_Level1IntTime", resourceCulture);
            }
        }
    }
}
