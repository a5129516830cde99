/*
 * Maps each string property to one entry of localized resource data, read on demand through the
 * class's ResourceManager. Every getter here runs the same path: it passes a fixed key, identical
 * to the property's own name, together with the shared resourceCulture field to
 * ResourceManager.GetString and returns the result unchanged. No getter caches, trims or combines
 * anything, so the strings callers see depend only on the resource data and on the culture held in
 * resourceCulture at the moment of the read. The properties fall into three key groups by prefix,
 * HCRefinerQualityControl, HCRefinerSingle and HCRefinerStabilization, listed alphabetically
 * without regard to case.
 */
namespace GalraTec {
    public partial class Strings {
        
        /// <summary>
        /// Read-only: with no setter, the value can only change through the resource data or
        /// through resourceCulture, which every getter below reads again on each access. The order
        /// of these properties has no effect on lookups; it follows the keys alphabetically
        /// ignoring case, for example Quality1Weight before Quality1WSP and ControllerScan before
        /// ControlMode.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_EnableSRef {
            get {
                // The string literal, not the property name, is what the lookup uses, so renaming
                // the property leaves lookups working while editing the literal breaks them unless
                // the resource entry is renamed with it. If ResourceManager is a
                // System.Resources.ResourceManager, a key with no entry in the requested culture
                // or its fallbacks gives null rather than an exception, so callers may see null
                // here.
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_EnableSRef", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as the getter above: the key is the full prefixed name, such as
        /// "ACE_BCTMP_HCRefinerQualityControl_FFNumber", and nothing is cached, so a change to
        /// resourceCulture between two reads can return two different strings.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_FFNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_FFNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gain1Stage and GainFF1Stage sit next to TC1Stage, TCFF1Stage, TD1Stage and TDFF1Stage
        /// further down; each of these six keys pairs a plain form with an FF form, and the six are
        /// separate resource entries.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_Gain1Stage {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Gain1Stage", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_GainFF1Stage {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_GainFF1Stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// HistoricalEnable and HistoricalScan are two independent keys; reading one does not
        /// trigger or depend on reading the other, and every lookup is a separate GetString call.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_HistoricalEnable {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_HistoricalEnable", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_HistoricalScan {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_HistoricalScan", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Model keys in this group form a grid of FF1, FF2, SEC1 and SEC2 crossed with Qua1
        /// and Qua2, giving eight entries from ModelFF1Qua1 through ModelSEC2Qua2; adding a row or
        /// column to that grid means one new property and one new resource entry per cell.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelFF1Qua1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelFF1Qua1", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelFF1Qua2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelFF1Qua2", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelFF2Qua1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelFF2Qua1", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelFF2Qua2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelFF2Qua2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SEC half of the Model grid follows the same key spelling as the FF half, so a caller
        /// that builds these keys from parts, such as "ModelSEC" + "1" + "Qua" + "2", reaches the
        /// same entry this property reads.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelSEC1Qua1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelSEC1Qua1", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelSEC1Qua2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelSEC1Qua2", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelSEC2Qua1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelSEC2Qua1", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_ModelSEC2Qua2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_ModelSEC2Qua2", resourceCulture);
            }
        }
        
        /// <summary>
        /// PRefStatus and SRefStatus, the latter further down, are separate entries; their keys
        /// differ only in the leading letter, so a typo there silently points at the other entry
        /// instead of failing.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_PRefStatus {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_PRefStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Quality1 keys cover Alarm, Delta, Filt, Max, Min, NValues, PV, PVTC, ROC, SP, Weight
        /// and WSP, twelve in all, each read through its own getter with no shared logic beyond the
        /// GetString call.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1Alarm {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1Alarm", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1Delta {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1Delta", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1Filt {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1Filt", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1Max", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1Min", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1NValues {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1NValues", resourceCulture);
            }
        }
        
        /// <summary>
        /// PV and PVTC are distinct keys even though one extends the other; the lookup matches the
        /// key string as a whole, so "Quality1PV" never returns the "Quality1PVTC" entry.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1PV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1PV", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1PVTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1PVTC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1ROC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1ROC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1SP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1SP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1Weight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1Weight", resourceCulture);
            }
        }
        
        /// <summary>
        /// WSP sorts after Weight here because the listing ignores case; under an ordinal
        /// comparison the uppercase S would come first, which is worth knowing when inserting a new
        /// key in order.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality1WSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality1WSP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Quality2 keys repeat the twelve Quality1 suffixes and add one more, Quality2Enable,
        /// making thirteen entries; a change to one Quality1 entry in the resource data does not
        /// carry over to its Quality2 counterpart.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Alarm {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Alarm", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Delta {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Delta", resourceCulture);
            }
        }
        
        /// <summary>
        /// Quality2Enable is placed between Delta and Filt by the case-insensitive ordering, and,
        /// like every getter here, it returns the stored text as is, so any conversion to a flag or
        /// number happens in the caller.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Enable {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Enable", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Filt {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Filt", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Max", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Min", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2NValues {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2NValues", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2PV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2PV", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2PVTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2PVTC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2ROC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2ROC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2SP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2SP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2Weight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2Weight", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_Quality2WSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_Quality2WSP", resourceCulture);
            }
        }
        
        /// <summary>
        /// QualityCtrlHor and QualityPredHor are read independently; neither value is checked
        /// against the other here, so any relation between them is up to the resource data and its
        /// callers.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityCtrlHor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityCtrlHor", resourceCulture);
            }
        }
        
        /// <summary>
        /// QualityFF1 and QualityFF2 each come with a Max and a Min key, giving six entries; the
        /// getters return the three strings without comparing them.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityFF1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityFF1", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityFF1Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityFF1Max", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityFF1Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityFF1Min", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityFF2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityFF2", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityFF2Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityFF2Max", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityFF2Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityFF2Min", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_QualityPredHor {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_QualityPredHor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SECPRef keys and the SECSRef keys below share the suffix set Max, MaxChg, Min, RSP,
        /// Track and Weight, the same six that DilFlow and RefPlate use in the HCRefinerSingle
        /// group.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_SECPRefMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECPRefMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECPRefMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECPRefMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECPRefMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECPRefMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECPRefRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECPRefRSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECPRefTrack {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECPRefTrack", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECPRefWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECPRefWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SECSRef set mirrors SECPRef entry for entry; the two differ only by one letter in
        /// the key, so each resource entry must use the exact spelling the literal carries.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_SECSRefMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECSRefMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECSRefMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECSRefMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECSRefMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECSRefMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECSRefRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECSRefRSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECSRefTrack {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECSRefTrack", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SECSRefWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECSRefWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// SECTotal stands alone rather than in a Min or Max set; like the others, it is looked up
        /// by its full key on every read.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_SECTotal {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SECTotal", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_SRefStatus {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_SRefStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// TC1Stage, TCFF1Stage, TD1Stage and TDFF1Stage finish the QualityControl group; each is a
        /// separate lookup with no ordering requirement between them.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerQualityControl_TC1Stage {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_TC1Stage", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_TCFF1Stage {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_TCFF1Stage", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_TD1Stage {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_TD1Stage", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerQualityControl_TDFF1Stage {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerQualityControl_TDFF1Stage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The HCRefinerSingle group starts here; its keys use the prefix
        /// "ACE_BCTMP_HCRefinerSingle_", so its entries never collide with the QualityControl
        /// entries even where the suffixes match, such as Weight or FF2Max.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_ConsSPRampDown {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ConsSPRampDown", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConsSPRampDown, ConsSPRampEN and ConsSPRampUp match the SECSPRampDown, SECSPRampEN and
        /// SECSPRampUp keys near the end of the group, two parallel sets of three.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_ConsSPRampEN {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ConsSPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ConsSPRampUp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ConsSPRampUp", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ControllerScan {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ControllerScan", resourceCulture);
            }
        }
        
        /// <summary>
        /// ControlMode and ControlON are separate entries; the case-insensitive ordering puts
        /// ControllerScan before both because the lowercase l is compared as L, which comes before
        /// M and O.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_ControlMode {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ControlMode", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ControlON {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ControlON", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_CtrlHorizon {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_CtrlHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        /// DilFlow carries the same six suffixes as SECPRef and SECSRef: Max, MaxChg, Min, RSP,
        /// Track and Weight, each one resource entry.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_DilFlowMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_DilFlowMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_DilFlowMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_DilFlowMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_DilFlowMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_DilFlowMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_DilFlowRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_DilFlowRSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_DilFlowTrack {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_DilFlowTrack", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_DilFlowWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_DilFlowWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Model keys in this group cross Dil, FF1, FF2 and Pla with Cons and SEC, giving eight
        /// entries from ModelDilCons through ModelPlaSEC; none of them shares a key with the Model
        /// grid of the QualityControl group because the prefixes differ.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_ModelDilCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelDilCons", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelDilSEC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelDilSEC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelFF1Cons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelFF1Cons", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelFF1SEC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelFF1SEC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelFF2Cons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelFF2Cons", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelFF2SEC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelFF2SEC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelPlaCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelPlaCons", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ModelPlaSEC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ModelPlaSEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// PowerEU, ProductionEU and SpecEnergyEU are three separate keys ending in EU, found apart
        /// from each other only because of the alphabetical order.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_PowerEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_PowerEU", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_PredHorizon {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_PredHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProdAvgNValues, Production, ProductionMax and ProductionMin are four entries; the getter
        /// for Production does not return or combine its Max and Min values.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_ProdAvgNValues {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ProdAvgNValues", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_Production {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_Production", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ProductionEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ProductionEU", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ProductionMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ProductionMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_ProductionMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_ProductionMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_QualityStatus {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_QualityStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RefCons set holds RefCons plus Filter, Max, Min, SP, TC, Virtual, Weight and WSP,
        /// nine keys; as elsewhere, each getter returns stored text and does no parsing.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_RefCons {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefCons", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsFilter {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsFilter", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsTC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsVirtual {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsVirtual", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsWeight", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefConsWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefConsWSP", resourceCulture);
            }
        }
        
        /// <summary>
        /// RefFF1 and RefFF2 each come with a Max and a Min key, and RefFFNumber follows them; the
        /// same layout appears in the QualityControl group under QualityFF1 and QualityFF2, with
        /// FFNumber at its top.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_RefFF1 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFF1", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefFF1Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFF1Max", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefFF1Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFF1Min", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefFF2 {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFF2", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefFF2Max {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFF2Max", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefFF2Min {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFF2Min", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefFFNumber {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefFFNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// RefLoad, RefLoadFilter, RefLoadMax, RefLoadMin and RefLoadTC form one set, and RefNoLoad
        /// is a separate key that sorts after them because "RefN" follows "RefL".
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_RefLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefLoad", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefLoadFilter {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefLoadFilter", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefLoadMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefLoadMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefLoadMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefLoadMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefLoadTC {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefLoadTC", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefNoLoad {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefNoLoad", resourceCulture);
            }
        }
        
        /// <summary>
        /// RefPlate uses the six suffixes shared with DilFlow, plus DBand, giving seven entries;
        /// RefSEC further down has DBand as well.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateDBand {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateDBand", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateMaxChg {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateRSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateRSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateTrack {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateTrack", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefPlateWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefPlateWeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RefSEC set, AutoSP, DBand, Max, Min, PV, RemSP, Virtual, Weight and WSP, has nine
        /// keys; AutoSP and RemSP are separate entries, so each can be changed in the resource data
        /// without affecting the other.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_RefSECAutoSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECAutoSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECDBand {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECDBand", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECMax {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECMax", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECMin {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECMin", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECPV {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECPV", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECRemSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECRemSP", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECVirtual {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECVirtual", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECWeight {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECWeight", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_RefSECWSP {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_RefSECWSP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SECSP ramp keys repeat the Down, EN and Up pattern of the ConsSP ramp keys earlier
        /// in this group.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerSingle_SECSPRampDown {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_SECSPRampDown", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_SECSPRampEN {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_SECSPRampEN", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_SECSPRampUp {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_SECSPRampUp", resourceCulture);
            }
        }
        
        public static string ACE_BCTMP_HCRefinerSingle_SpecEnergyEU {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerSingle_SpecEnergyEU", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChipDensity is the only HCRefinerStabilization key listed here, and it is read the same
        /// way as every other property in this class.
        /// </summary>
        public static string ACE_BCTMP_HCRefinerStabilization_ChipDensity {
            get {
                return ResourceManager.GetString("ACE_BCTMP_HCRefinerStabilization_ChipDensity", resourceCulture);
            }
        }
    }
}
