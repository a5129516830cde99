namespace GalraTec {
    public partial class Strings {
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2Filt {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2Filt", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2HistEnable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2HistEnable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2HistScan {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2HistScan", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2HistTagId {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2HistTagId", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2NValues {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2NValues", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2PredHor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2PredHor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2PV {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2PV", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2PVTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2PVTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2ROC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2ROC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2SP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2SP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2Weight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2Weight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Quality2WSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Quality2WSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_QualityWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_QualityWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_RatioSEC1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_RatioSEC1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Ref1Status {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Ref1Status", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_Ref2Status {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_Ref2Status", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_RefConfig {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_RefConfig", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC1RSPMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC1RSPMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC1RSPMaxChg {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC1RSPMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC1RSPMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC1RSPMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC1RSPWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC1RSPWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC1Track {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC1Track", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC2RSPMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC2RSPMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC2RSPMaxChg {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC2RSPMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC2RSPMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC2RSPMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC2RSPWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC2RSPWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SEC2Track {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SEC2Track", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SECRef1RSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SECRef1RSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SECRef2RSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SECRef2RSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerQualityControl_SECTotalRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerQualityControl_SECTotalRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_AutoSPSEC1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_AutoSPSEC1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_AutoSPSEC2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_AutoSPSEC2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_FlowEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_FlowEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Historical1Enable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Historical1Enable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Historical1Scan {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Historical1Scan", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Historical1TagId {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Historical1TagId", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Historical2Enable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Historical2Enable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Historical2Scan {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Historical2Scan", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Historical2TagId {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Historical2TagId", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_PowerEU {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_PowerEU", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Quality1Status {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Quality1Status", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Quality2Status {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Quality2Status", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1Cons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1Cons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1ConsMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1ConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1ConsMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1ConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1ConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1ConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1CtrlHor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1CtrlHor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1CtrlON {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1CtrlON", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1CtrMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1CtrMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1Enable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1Enable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1Error {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1Error", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF1Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF1Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF1TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF1TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF1TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF1TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF2Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF2Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF2TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF2TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FF2TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FF2TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1Flow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1Flow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FlowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FlowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1FlowTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1FlowTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1Load {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1Load", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1LoadMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1LoadMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1LoadMaxChg {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1LoadMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1LoadMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1LoadMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1LoadRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1LoadRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1LoadTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1LoadTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1LoadWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1LoadWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1NoLoad {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1NoLoad", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1PredHor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1PredHor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SECGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SECGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SECPV {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SECPV", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SECTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SECTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SECTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SECTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SECWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SECWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SECWSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SECWSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1SPRamp {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1SPRamp", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref1Track {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref1Track", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2Cons {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2Cons", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2ConsMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2ConsMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2ConsMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2ConsMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2ConsTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2ConsTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2CtrlHor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2CtrlHor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2CtrlON {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2CtrlON", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2CtrMode {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2CtrMode", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2Enable {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2Enable", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2Error {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2Error", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF1Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF1Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF1TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF1TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF1TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF1TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF2Gain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF2Gain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF2Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF2Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF2Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF2TC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF2TC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FF2TD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FF2TD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2Flow {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2Flow", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FlowMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FlowMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FlowMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FlowMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2FlowTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2FlowTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2Load {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2Load", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2LoadMax {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2LoadMax", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2LoadMaxChg {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2LoadMaxChg", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2LoadMin {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2LoadMin", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2LoadRSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2LoadRSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2LoadTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2LoadTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2LoadWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2LoadWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2NoLoad {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2NoLoad", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2PredHor {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2PredHor", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SECGain {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SECGain", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SECPV {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SECPV", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SECTC {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SECTC", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SECTD {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SECTD", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SECWeight {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SECWeight", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SECWSP {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SECWSP", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2SPRamp {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2SPRamp", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_Ref2Track {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_Ref2Track", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_RemSPSEC1 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_RemSPSEC1", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_RemSPSEC2 {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_RemSPSEC2", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SECRef1DBand {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECRef1DBand", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SECRef1Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECRef1Max", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SECRef1Min {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECRef1Min", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SECRef2DBand {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECRef2DBand", resourceCulture);
            }
        }
        
        public static string ACE_PaperMachine_RefinerSECControl_SECRef2Max {
            get {
                return ResourceManager.GetString("ACE_PaperMachine_RefinerSECControl_SECRef2Max", resourceCulture);
            }
        }
    }
}
