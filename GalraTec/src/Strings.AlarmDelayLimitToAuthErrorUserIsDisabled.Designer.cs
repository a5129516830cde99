namespace GalraTec {
    public partial class Strings {
        
        public static string AlarmDelayLimit {
            get {
                return ResourceManager.GetString("AlarmDelayLimit", resourceCulture);
            }
        }
        
        public static string AlarmEnabled {
            get {
                return ResourceManager.GetString("AlarmEnabled", resourceCulture);
            }
        }
        
        public static string AlarmManagement {
            get {
                return ResourceManager.GetString("AlarmManagement", resourceCulture);
            }
        }
        
        public static string AlarmManagementDescription {
            get {
                return ResourceManager.GetString("AlarmManagementDescription", resourceCulture);
            }
        }
        
        public static string AlarmPriority {
            get {
                return ResourceManager.GetString("AlarmPriority", resourceCulture);
            }
        }
        
        public static string AlarmPriorityDistribution {
            get {
                return ResourceManager.GetString("AlarmPriorityDistribution", resourceCulture);
            }
        }
        
        public static string Alarms {
            get {
                return ResourceManager.GetString("Alarms", resourceCulture);
            }
        }
        
        public static string AlarmsByPriority {
            get {
                return ResourceManager.GetString("AlarmsByPriority", resourceCulture);
            }
        }
        
        public static string AlarmsEvents {
            get {
                return ResourceManager.GetString("AlarmsEvents", resourceCulture);
            }
        }
        
        public static string AlarmsPer10Minutes {
            get {
                return ResourceManager.GetString("AlarmsPer10Minutes", resourceCulture);
            }
        }
        
        public static string AlarmsPerDay {
            get {
                return ResourceManager.GetString("AlarmsPerDay", resourceCulture);
            }
        }
        
        public static string AlarmsPerformanceGap {
            get {
                return ResourceManager.GetString("AlarmsPerformanceGap", resourceCulture);
            }
        }
        
        public static string AlarmsPerHour {
            get {
                return ResourceManager.GetString("AlarmsPerHour", resourceCulture);
            }
        }
        
        public static string AlarmsPerTimeperiod {
            get {
                return ResourceManager.GetString("AlarmsPerTimeperiod", resourceCulture);
            }
        }
        
        public static string AlarmStateRepresentation {
            get {
                return ResourceManager.GetString("AlarmStateRepresentation", resourceCulture);
            }
        }
        
        public static string AlarmStatus {
            get {
                return ResourceManager.GetString("AlarmStatus", resourceCulture);
            }
        }
        
        public static string AlarmTreeMapValueOptions_Count {
            get {
                return ResourceManager.GetString("AlarmTreeMapValueOptions_Count", resourceCulture);
            }
        }
        
        public static string AlarmType {
            get {
                return ResourceManager.GetString("AlarmType", resourceCulture);
            }
        }
        
        public static string AlarmValue {
            get {
                return ResourceManager.GetString("AlarmValue", resourceCulture);
            }
        }
        
        public static string AlertEnabled {
            get {
                return ResourceManager.GetString("AlertEnabled", resourceCulture);
            }
        }
        
        public static string AlertNeedDocument {
            get {
                return ResourceManager.GetString("AlertNeedDocument", resourceCulture);
            }
        }
        
        public static string Alerts {
            get {
                return ResourceManager.GetString("Alerts", resourceCulture);
            }
        }
        
        public static string Algorithm {
            get {
                return ResourceManager.GetString("Algorithm", resourceCulture);
            }
        }
        
        public static string Alias {
            get {
                return ResourceManager.GetString("Alias", resourceCulture);
            }
        }
        
        public static string Alignment {
            get {
                return ResourceManager.GetString("Alignment", resourceCulture);
            }
        }
        
        public static string AlkalineDoseToCooking {
            get {
                return ResourceManager.GetString("AlkalineDoseToCooking", resourceCulture);
            }
        }
        
        public static string AlkaliTonPerPulpTon {
            get {
                return ResourceManager.GetString("AlkaliTonPerPulpTon", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string AllAsDefault {
            get {
                return ResourceManager.GetString("AllAsDefault", resourceCulture);
            }
        }
        
        public static string AllAsNotApplicable {
            get {
                return ResourceManager.GetString("AllAsNotApplicable", resourceCulture);
            }
        }
        
        public static string AllAsOK {
            get {
                return ResourceManager.GetString("AllAsOK", resourceCulture);
            }
        }
        
        public static string AllAsOutOfService {
            get {
                return ResourceManager.GetString("AllAsOutOfService", resourceCulture);
            }
        }
        
        public static string AllAvailableApps {
            get {
                return ResourceManager.GetString("AllAvailableApps", resourceCulture);
            }
        }
        
        public static string AllChangesWereSaved {
            get {
                return ResourceManager.GetString("AllChangesWereSaved", resourceCulture);
            }
        }
        
        public static string AllControlLoops {
            get {
                return ResourceManager.GetString("AllControlLoops", resourceCulture);
            }
        }
        
        public static string AllCountries {
            get {
                return ResourceManager.GetString("AllCountries", resourceCulture);
            }
        }
        
        public static string AllCourses {
            get {
                return ResourceManager.GetString("AllCourses", resourceCulture);
            }
        }
        
        public static string AllFiles {
            get {
                return ResourceManager.GetString("AllFiles", resourceCulture);
            }
        }
        
        public static string AllGroups {
            get {
                return ResourceManager.GetString("AllGroups", resourceCulture);
            }
        }
        
        public static string AllImages {
            get {
                return ResourceManager.GetString("AllImages", resourceCulture);
            }
        }
        
        public static string AllIssuesInMyMeetings {
            get {
                return ResourceManager.GetString("AllIssuesInMyMeetings", resourceCulture);
            }
        }
        
        public static string AllItems {
            get {
                return ResourceManager.GetString("AllItems", resourceCulture);
            }
        }
        
        public static string AllMills {
            get {
                return ResourceManager.GetString("AllMills", resourceCulture);
            }
        }
        
        public static string AllOperators {
            get {
                return ResourceManager.GetString("AllOperators", resourceCulture);
            }
        }
        
        public static string AllOperatorsAndNotAssociated {
            get {
                return ResourceManager.GetString("AllOperatorsAndNotAssociated", resourceCulture);
            }
        }
        
        public static string AllowChangeTimestamp {
            get {
                return ResourceManager.GetString("AllowChangeTimestamp", resourceCulture);
            }
        }
        
        public static string AllowedUsers {
            get {
                return ResourceManager.GetString("AllowedUsers", resourceCulture);
            }
        }
        
        public static string AllowEnvironmentAuthentication {
            get {
                return ResourceManager.GetString("AllowEnvironmentAuthentication", resourceCulture);
            }
        }
        
        public static string AllowEnvironmentAuthenticationDescription {
            get {
                return ResourceManager.GetString("AllowEnvironmentAuthenticationDescription", resourceCulture);
            }
        }
        
        public static string AllowFeedbackUserInterface {
            get {
                return ResourceManager.GetString("AllowFeedbackUserInterface", resourceCulture);
            }
        }
        
        public static string AllowFurtherChanges {
            get {
                return ResourceManager.GetString("AllowFurtherChanges", resourceCulture);
            }
        }
        
        public static string AllowUiAccess {
            get {
                return ResourceManager.GetString("AllowUiAccess", resourceCulture);
            }
        }
        
        public static string AllPosts {
            get {
                return ResourceManager.GetString("AllPosts", resourceCulture);
            }
        }
        
        public static string AllRoutes {
            get {
                return ResourceManager.GetString("AllRoutes", resourceCulture);
            }
        }
        
        public static string AllSkills {
            get {
                return ResourceManager.GetString("AllSkills", resourceCulture);
            }
        }
        
        public static string AllTransitions {
            get {
                return ResourceManager.GetString("AllTransitions", resourceCulture);
            }
        }
        
        public static string AllUndefinedAsDefault {
            get {
                return ResourceManager.GetString("AllUndefinedAsDefault", resourceCulture);
            }
        }
        
        public static string AllUndefinedAsNotApplicable {
            get {
                return ResourceManager.GetString("AllUndefinedAsNotApplicable", resourceCulture);
            }
        }
        
        public static string AllUndefinedAsOk {
            get {
                return ResourceManager.GetString("AllUndefinedAsOk", resourceCulture);
            }
        }
        
        public static string AllValues {
            get {
                return ResourceManager.GetString("AllValues", resourceCulture);
            }
        }
        
        public static string AlreadyExistPlanningCreateNewPlan {
            get {
                return ResourceManager.GetString("AlreadyExistPlanningCreateNewPlan", resourceCulture);
            }
        }
        
        public static string AlreadyHaveVerificationCode {
            get {
                return ResourceManager.GetString("AlreadyHaveVerificationCode", resourceCulture);
            }
        }
        
        public static string AlreadyInUseErrorMsgFormat {
            get {
                return ResourceManager.GetString("AlreadyInUseErrorMsgFormat", resourceCulture);
            }
        }
        
        public static string AlreadyOnWishList {
            get {
                return ResourceManager.GetString("AlreadyOnWishList", resourceCulture);
            }
        }
        
        public static string AlsoRecalculateBandValues {
            get {
                return ResourceManager.GetString("AlsoRecalculateBandValues", resourceCulture);
            }
        }
        
        public static string AlterationExeptions {
            get {
                return ResourceManager.GetString("AlterationExeptions", resourceCulture);
            }
        }
        
        public static string Alterations {
            get {
                return ResourceManager.GetString("Alterations", resourceCulture);
            }
        }
        
        public static string AlternativeParallel {
            get {
                return ResourceManager.GetString("AlternativeParallel", resourceCulture);
            }
        }
        
        public static string Altitude {
            get {
                return ResourceManager.GetString("Altitude", resourceCulture);
            }
        }
        
        public static string AlwaysFull {
            get {
                return ResourceManager.GetString("AlwaysFull", resourceCulture);
            }
        }
        
        public static string AM {
            get {
                return ResourceManager.GetString("AM", resourceCulture);
            }
        }
        
        public static string AmmoniumNSSC {
            get {
                return ResourceManager.GetString("AmmoniumNSSC", resourceCulture);
            }
        }
        
        public static string AmmoniumSulfite {
            get {
                return ResourceManager.GetString("AmmoniumSulfite", resourceCulture);
            }
        }
        
        public static string AMomentAgo {
            get {
                return ResourceManager.GetString("AMomentAgo", resourceCulture);
            }
        }
        
        public static string AMonth {
            get {
                return ResourceManager.GetString("AMonth", resourceCulture);
            }
        }
        
        public static string Analysis {
            get {
                return ResourceManager.GetString("Analysis", resourceCulture);
            }
        }
        
        public static string AnalysisRequired {
            get {
                return ResourceManager.GetString("AnalysisRequired", resourceCulture);
            }
        }
        
        public static string AnalysisTitle {
            get {
                return ResourceManager.GetString("AnalysisTitle", resourceCulture);
            }
        }
        
        public static string Analythical {
            get {
                return ResourceManager.GetString("Analythical", resourceCulture);
            }
        }
        
        public static string Analytical {
            get {
                return ResourceManager.GetString("Analytical", resourceCulture);
            }
        }
        
        public static string Analytics {
            get {
                return ResourceManager.GetString("Analytics", resourceCulture);
            }
        }
        
        public static string Analyzers {
            get {
                return ResourceManager.GetString("Analyzers", resourceCulture);
            }
        }
        
        public static string AnalyzerSubType {
            get {
                return ResourceManager.GetString("AnalyzerSubType", resourceCulture);
            }
        }
        
        public static string AnalyzerType {
            get {
                return ResourceManager.GetString("AnalyzerType", resourceCulture);
            }
        }
        
        public static string AnchoredModelling {
            get {
                return ResourceManager.GetString("AnchoredModelling", resourceCulture);
            }
        }
        
        public static string AnchoredModellingAttention {
            get {
                return ResourceManager.GetString("AnchoredModellingAttention", resourceCulture);
            }
        }
        
        public static string AnchoredModellingInfo {
            get {
                return ResourceManager.GetString("AnchoredModellingInfo", resourceCulture);
            }
        }
        
        public static string AnchoredModellingWhatIs {
            get {
                return ResourceManager.GetString("AnchoredModellingWhatIs", resourceCulture);
            }
        }
        
        public static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        public static string AndNMoreReactedFmt {
            get {
                return ResourceManager.GetString("AndNMoreReactedFmt", resourceCulture);
            }
        }
        
        public static string AndOthers {
            get {
                return ResourceManager.GetString("AndOthers", resourceCulture);
            }
        }
        
        public static string AnErrorOccuredWhileProcessingTheAttachmentUpload {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhileProcessingTheAttachmentUpload", resourceCulture);
            }
        }
        
        public static string AnHour {
            get {
                return ResourceManager.GetString("AnHour", resourceCulture);
            }
        }
        
        public static string Annotation {
            get {
                return ResourceManager.GetString("Annotation", resourceCulture);
            }
        }
        
        public static string Annotations {
            get {
                return ResourceManager.GetString("Annotations", resourceCulture);
            }
        }
        
        public static string Announcement {
            get {
                return ResourceManager.GetString("Announcement", resourceCulture);
            }
        }
        
        public static string Annual {
            get {
                return ResourceManager.GetString("Annual", resourceCulture);
            }
        }
        
        public static string AnnualShutdown {
            get {
                return ResourceManager.GetString("AnnualShutdown", resourceCulture);
            }
        }
        
        public static string Anonymous {
            get {
                return ResourceManager.GetString("Anonymous", resourceCulture);
            }
        }
        
        public static string AnthraquinoneDose {
            get {
                return ResourceManager.GetString("AnthraquinoneDose", resourceCulture);
            }
        }
        
        public static string APCs {
            get {
                return ResourceManager.GetString("APCs", resourceCulture);
            }
        }
        
        public static string App {
            get {
                return ResourceManager.GetString("App", resourceCulture);
            }
        }
        
        public static string ApparentPower {
            get {
                return ResourceManager.GetString("ApparentPower", resourceCulture);
            }
        }
        
        public static string AppearInReports {
            get {
                return ResourceManager.GetString("AppearInReports", resourceCulture);
            }
        }
        
        public static string Application {
            get {
                return ResourceManager.GetString("Application", resourceCulture);
            }
        }
        
        public static string ApplicationAccessHistory {
            get {
                return ResourceManager.GetString("ApplicationAccessHistory", resourceCulture);
            }
        }
        
        public static string ApplicationImportConfirmation {
            get {
                return ResourceManager.GetString("ApplicationImportConfirmation", resourceCulture);
            }
        }
        
        public static string ApplicationImported {
            get {
                return ResourceManager.GetString("ApplicationImported", resourceCulture);
            }
        }
        
        public static string ApplicationIsBeingEditedByMessage {
            get {
                return ResourceManager.GetString("ApplicationIsBeingEditedByMessage", resourceCulture);
            }
        }
        
        public static string ApplicationLockedByOtherUser {
            get {
                return ResourceManager.GetString("ApplicationLockedByOtherUser", resourceCulture);
            }
        }
        
        public static string ApplicationMustAssignedTask {
            get {
                return ResourceManager.GetString("ApplicationMustAssignedTask", resourceCulture);
            }
        }
        
        public static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        public static string ApplicationNotRunningInController {
            get {
                return ResourceManager.GetString("ApplicationNotRunningInController", resourceCulture);
            }
        }
        
        public static string Applications {
            get {
                return ResourceManager.GetString("Applications", resourceCulture);
            }
        }
        
        public static string ApplicationSettings {
            get {
                return ResourceManager.GetString("ApplicationSettings", resourceCulture);
            }
        }
        
        public static string ApplicationUniqueInController {
            get {
                return ResourceManager.GetString("ApplicationUniqueInController", resourceCulture);
            }
        }
        
        public static string ApplicationUnlockedByOtherRalronix {
            get {
                return ResourceManager.GetString("ApplicationUnlockedByOtherRalronix", resourceCulture);
            }
        }
        
        public static string ApplicationUnlockedMessage {
            get {
                return ResourceManager.GetString("ApplicationUnlockedMessage", resourceCulture);
            }
        }
        
        public static string ApplicationWasEditedByMessage {
            get {
                return ResourceManager.GetString("ApplicationWasEditedByMessage", resourceCulture);
            }
        }
        
        public static string ApplicationWillClose {
            get {
                return ResourceManager.GetString("ApplicationWillClose", resourceCulture);
            }
        }
        
        public static string AppliedPerWood {
            get {
                return ResourceManager.GetString("AppliedPerWood", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        public static string ApplyAndClose {
            get {
                return ResourceManager.GetString("ApplyAndClose", resourceCulture);
            }
        }
        
        public static string ApplyAndSave {
            get {
                return ResourceManager.GetString("ApplyAndSave", resourceCulture);
            }
        }
        
        public static string ApplyBeforeClosing {
            get {
                return ResourceManager.GetString("ApplyBeforeClosing", resourceCulture);
            }
        }
        
        public static string ApplyBypass {
            get {
                return ResourceManager.GetString("ApplyBypass", resourceCulture);
            }
        }
        
        public static string ApplyChanges {
            get {
                return ResourceManager.GetString("ApplyChanges", resourceCulture);
            }
        }
        
        public static string ApplyFilter {
            get {
                return ResourceManager.GetString("ApplyFilter", resourceCulture);
            }
        }
        
        public static string ApplyingMassUpdate {
            get {
                return ResourceManager.GetString("ApplyingMassUpdate", resourceCulture);
            }
        }
        
        public static string ApplyingOperator {
            get {
                return ResourceManager.GetString("ApplyingOperator", resourceCulture);
            }
        }
        
        public static string ApplyOperator {
            get {
                return ResourceManager.GetString("ApplyOperator", resourceCulture);
            }
        }
        
        public static string ApplyPVFilter {
            get {
                return ResourceManager.GetString("ApplyPVFilter", resourceCulture);
            }
        }
        
        public static string ApplyRollback {
            get {
                return ResourceManager.GetString("ApplyRollback", resourceCulture);
            }
        }
        
        public static string AppNotFoundMessageFormat {
            get {
                return ResourceManager.GetString("AppNotFoundMessageFormat", resourceCulture);
            }
        }
        
        public static string AppOpeningMessageFormat {
            get {
                return ResourceManager.GetString("AppOpeningMessageFormat", resourceCulture);
            }
        }
        
        public static string ApprovalTimestamp {
            get {
                return ResourceManager.GetString("ApprovalTimestamp", resourceCulture);
            }
        }
        
        public static string Approve {
            get {
                return ResourceManager.GetString("Approve", resourceCulture);
            }
        }
        
        public static string Approve_Execution {
            get {
                return ResourceManager.GetString("Approve_Execution", resourceCulture);
            }
        }
        
        public static string Approve_Question {
            get {
                return ResourceManager.GetString("Approve_Question", resourceCulture);
            }
        }
        
        public static string Approve_Removal {
            get {
                return ResourceManager.GetString("Approve_Removal", resourceCulture);
            }
        }
        
        public static string ApproveBypass {
            get {
                return ResourceManager.GetString("ApproveBypass", resourceCulture);
            }
        }
        
        public static string ApproveConfirmation_Question {
            get {
                return ResourceManager.GetString("ApproveConfirmation_Question", resourceCulture);
            }
        }
        
        public static string Approved {
            get {
                return ResourceManager.GetString("Approved", resourceCulture);
            }
        }
        
        public static string ApprovedBy {
            get {
                return ResourceManager.GetString("ApprovedBy", resourceCulture);
            }
        }
        
        public static string ApprovedWorknote {
            get {
                return ResourceManager.GetString("ApprovedWorknote", resourceCulture);
            }
        }
        
        public static string ApproveJustificative {
            get {
                return ResourceManager.GetString("ApproveJustificative", resourceCulture);
            }
        }
        
        public static string Approver {
            get {
                return ResourceManager.GetString("Approver", resourceCulture);
            }
        }
        
        public static string ApproveRollback {
            get {
                return ResourceManager.GetString("ApproveRollback", resourceCulture);
            }
        }
        
        public static string Approvers {
            get {
                return ResourceManager.GetString("Approvers", resourceCulture);
            }
        }
        
        public static string AppsLicensed {
            get {
                return ResourceManager.GetString("AppsLicensed", resourceCulture);
            }
        }
        
        public static string Archive {
            get {
                return ResourceManager.GetString("Archive", resourceCulture);
            }
        }
        
        public static string ArchiveConfirmation_Question {
            get {
                return ResourceManager.GetString("ArchiveConfirmation_Question", resourceCulture);
            }
        }
        
        public static string Archived {
            get {
                return ResourceManager.GetString("Archived", resourceCulture);
            }
        }
        
        public static string ArchivedBoards {
            get {
                return ResourceManager.GetString("ArchivedBoards", resourceCulture);
            }
        }
        
        public static string ArchivedCards {
            get {
                return ResourceManager.GetString("ArchivedCards", resourceCulture);
            }
        }
        
        public static string ArchivedLists {
            get {
                return ResourceManager.GetString("ArchivedLists", resourceCulture);
            }
        }
        
        public static string ArchivedPosts {
            get {
                return ResourceManager.GetString("ArchivedPosts", resourceCulture);
            }
        }
        
        public static string Archiving {
            get {
                return ResourceManager.GetString("Archiving", resourceCulture);
            }
        }
        
        public static string ArcMinute {
            get {
                return ResourceManager.GetString("ArcMinute", resourceCulture);
            }
        }
        
        public static string ArcSecond {
            get {
                return ResourceManager.GetString("ArcSecond", resourceCulture);
            }
        }
        
        public static string Are {
            get {
                return ResourceManager.GetString("Are", resourceCulture);
            }
        }
        
        public static string Area {
            get {
                return ResourceManager.GetString("Area", resourceCulture);
            }
        }
        
        public static string AreaNumber {
            get {
                return ResourceManager.GetString("AreaNumber", resourceCulture);
            }
        }
        
        public static string AreaType {
            get {
                return ResourceManager.GetString("AreaType", resourceCulture);
            }
        }
        
        public static string AreYouSureToSubscribe {
            get {
                return ResourceManager.GetString("AreYouSureToSubscribe", resourceCulture);
            }
        }
        
        public static string AreYouSureToUnsubscribe {
            get {
                return ResourceManager.GetString("AreYouSureToUnsubscribe", resourceCulture);
            }
        }
        
        public static string Arpent {
            get {
                return ResourceManager.GetString("Arpent", resourceCulture);
            }
        }
        
        public static string Arrangement {
            get {
                return ResourceManager.GetString("Arrangement", resourceCulture);
            }
        }
        
        public static string ArrayItems {
            get {
                return ResourceManager.GetString("ArrayItems", resourceCulture);
            }
        }
        
        public static string Article {
            get {
                return ResourceManager.GetString("Article", resourceCulture);
            }
        }
        
        public static string AsCl2 {
            get {
                return ResourceManager.GetString("AsCl2", resourceCulture);
            }
        }
        
        public static string AsClO2 {
            get {
                return ResourceManager.GetString("AsClO2", resourceCulture);
            }
        }
        
        public static string Assessment {
            get {
                return ResourceManager.GetString("Assessment", resourceCulture);
            }
        }
        
        public static string Asset {
            get {
                return ResourceManager.GetString("Asset", resourceCulture);
            }
        }
        
        public static string AssetManagement {
            get {
                return ResourceManager.GetString("AssetManagement", resourceCulture);
            }
        }
        
        public static string Assets {
            get {
                return ResourceManager.GetString("Assets", resourceCulture);
            }
        }
        
        public static string AssetType {
            get {
                return ResourceManager.GetString("AssetType", resourceCulture);
            }
        }
        
        public static string AssignedItemsToPerspective {
            get {
                return ResourceManager.GetString("AssignedItemsToPerspective", resourceCulture);
            }
        }
        
        public static string AssignToMe {
            get {
                return ResourceManager.GetString("AssignToMe", resourceCulture);
            }
        }
        
        public static string AssignToWeeklySchedule {
            get {
                return ResourceManager.GetString("AssignToWeeklySchedule", resourceCulture);
            }
        }
        
        public static string Assistant {
            get {
                return ResourceManager.GetString("Assistant", resourceCulture);
            }
        }
        
        public static string AssistantAppInfoDescription {
            get {
                return ResourceManager.GetString("AssistantAppInfoDescription", resourceCulture);
            }
        }
        
        public static string AssistantAppOpenNotSuportedFormat {
            get {
                return ResourceManager.GetString("AssistantAppOpenNotSuportedFormat", resourceCulture);
            }
        }
        
        public static string AssistantEditor {
            get {
                return ResourceManager.GetString("AssistantEditor", resourceCulture);
            }
        }
        
        public static string AssistantFindSkillsInManualOrAskForExample {
            get {
                return ResourceManager.GetString("AssistantFindSkillsInManualOrAskForExample", resourceCulture);
            }
        }
        
        public static string AssistantGiveMeAnExample {
            get {
                return ResourceManager.GetString("AssistantGiveMeAnExample", resourceCulture);
            }
        }
        
        public static string AssistantHelpWithIssue {
            get {
                return ResourceManager.GetString("AssistantHelpWithIssue", resourceCulture);
            }
        }
        
        public static string AssistantInvalidTagSelected {
            get {
                return ResourceManager.GetString("AssistantInvalidTagSelected", resourceCulture);
            }
        }
        
        public static string AssistantMostPopularGroups {
            get {
                return ResourceManager.GetString("AssistantMostPopularGroups", resourceCulture);
            }
        }
        
        public static string AssistantName {
            get {
                return ResourceManager.GetString("AssistantName", resourceCulture);
            }
        }

        public static string AssistantNoAppDescriptionAvailableFormat {
            get {
                return ResourceManager.GetString("AssistantNoAppDescriptionAvailableFormat", resourceCulture);
            }
        }
        
        public static string AssistantNoContinousTasksRunning {
            get {
                return ResourceManager.GetString("AssistantNoContinousTasksRunning", resourceCulture);
            }
        }
        
        public static string AssistantOpenAppDescription {
            get {
                return ResourceManager.GetString("AssistantOpenAppDescription", resourceCulture);
            }
        }
        
        public static string AssistantOpenAppQuestion {
            get {
                return ResourceManager.GetString("AssistantOpenAppQuestion", resourceCulture);
            }
        }

        public static string AssistantOpenHelp {
            get {
                return ResourceManager.GetString("AssistantOpenHelp", resourceCulture);
            }
        }
        
        public static string AssistantOpeningAppMessageFormat {
            get {
                return ResourceManager.GetString("AssistantOpeningAppMessageFormat", resourceCulture);
            }
        }

        public static string AssistantOpeningHelpMessage {
            get {
                return ResourceManager.GetString("AssistantOpeningHelpMessage", resourceCulture);
            }
        }

        public static string AssistantOpeningPlotMessageFormat {
            get {
                return ResourceManager.GetString("AssistantOpeningPlotMessageFormat", resourceCulture);
            }
        }
        
        public static string AssistantOpenInstallationLocalTasksFormat {
            get {
                return ResourceManager.GetString("AssistantOpenInstallationLocalTasksFormat", resourceCulture);
            }
        }

        public static string AssistantPostGroupClosestMatchFormat {
            get {
                return ResourceManager.GetString("AssistantPostGroupClosestMatchFormat", resourceCulture);
            }
        }

        public static string AssistantPostGroupFormat {
            get {
                return ResourceManager.GetString("AssistantPostGroupFormat", resourceCulture);
            }
        }

        public static string AssistantRequestIssueTypeMessage {
            get {
                return ResourceManager.GetString("AssistantRequestIssueTypeMessage", resourceCulture);
            }
        }

        public static string AssistantRouteGroupSearchResultFormat {
            get {
                return ResourceManager.GetString("AssistantRouteGroupSearchResultFormat", resourceCulture);
            }
        }

        public static string AssistantRouteSelectionResultFormat {
            get {
                return ResourceManager.GetString("AssistantRouteSelectionResultFormat", resourceCulture);
            }
        }
        
        public static string AssistantSearchResultsFormat {
            get {
                return ResourceManager.GetString("AssistantSearchResultsFormat", resourceCulture);
            }
        }
        
        public static string AssistantShortcutDescription {
            get {
                return ResourceManager.GetString("AssistantShortcutDescription", resourceCulture);
            }
        }
        
        public static string AssistantShowMeYourSkills {
            get {
                return ResourceManager.GetString("AssistantShowMeYourSkills", resourceCulture);
            }
        }

        public static string AssistantSkillsMessage {
            get {
                return ResourceManager.GetString("AssistantSkillsMessage", resourceCulture);
            }
        }

        public static string AssistantSmalltalkDescription {
            get {
                return ResourceManager.GetString("AssistantSmalltalkDescription", resourceCulture);
            }
        }

        public static string AssistantStartContinuousValuesFormat {
            get {
                return ResourceManager.GetString("AssistantStartContinuousValuesFormat", resourceCulture);
            }
        }
        
        public static string AssistantStopContinuousValues {
            get {
                return ResourceManager.GetString("AssistantStopContinuousValues", resourceCulture);
            }
        }

        public static string AssistantTagInfoDescription {
            get {
                return ResourceManager.GetString("AssistantTagInfoDescription", resourceCulture);
            }
        }

        public static string AssociationRules {
            get {
                return ResourceManager.GetString("AssociationRules", resourceCulture);
            }
        }

        public static string Assumption {
            get {
                return ResourceManager.GetString("Assumption", resourceCulture);
            }
        }

        public static string Assumptions {
            get {
                return ResourceManager.GetString("Assumptions", resourceCulture);
            }
        }

        public static string Atmosphere {
            get {
                return ResourceManager.GetString("Atmosphere", resourceCulture);
            }
        }

        public static string AtmosphereTechnical {
            get {
                return ResourceManager.GetString("AtmosphereTechnical", resourceCulture);
            }
        }

        public static string Attach {
            get {
                return ResourceManager.GetString("Attach", resourceCulture);
            }
        }

        public static string Attachment {
            get {
                return ResourceManager.GetString("Attachment", resourceCulture);
            }
        }

        public static string AttachmentDownloadConfirmationMsg {
            get {
                return ResourceManager.GetString("AttachmentDownloadConfirmationMsg", resourceCulture);
            }
        }
        
        public static string AttachmentDownloadSumarryConfirmationMsgFormat {
            get {
                return ResourceManager.GetString("AttachmentDownloadSumarryConfirmationMsgFormat", resourceCulture);
            }
        }

        public static string Attachments {
            get {
                return ResourceManager.GetString("Attachments", resourceCulture);
            }
        }

        public static string Attendance {
            get {
                return ResourceManager.GetString("Attendance", resourceCulture);
            }
        }

        public static string Attendee {
            get {
                return ResourceManager.GetString("Attendee", resourceCulture);
            }
        }

        public static string Attendees {
            get {
                return ResourceManager.GetString("Attendees", resourceCulture);
            }
        }

        public static string Attention {
            get {
                return ResourceManager.GetString("Attention", resourceCulture);
            }
        }

        public static string Atto {
            get {
                return ResourceManager.GetString("Atto", resourceCulture);
            }
        }

        public static string Attopascal {
            get {
                return ResourceManager.GetString("Attopascal", resourceCulture);
            }
        }

        public static string AtXHours {
            get {
                return ResourceManager.GetString("AtXHours", resourceCulture);
            }
        }

        public static string AugmentedReality {
            get {
                return ResourceManager.GetString("AugmentedReality", resourceCulture);
            }
        }

        public static string AugmentedRealityLoadTimeOut {
            get {
                return ResourceManager.GetString("AugmentedRealityLoadTimeOut", resourceCulture);
            }
        }

        public static string AugmentedRealityModel {
            get {
                return ResourceManager.GetString("AugmentedRealityModel", resourceCulture);
            }
        }

        public static string AugmentedRealityModelNotAvailable {
            get {
                return ResourceManager.GetString("AugmentedRealityModelNotAvailable", resourceCulture);
            }
        }

        public static string AugmentedRealityNotSupported {
            get {
                return ResourceManager.GetString("AugmentedRealityNotSupported", resourceCulture);
            }
        }

        public static string AuthenticationMode {
            get {
                return ResourceManager.GetString("AuthenticationMode", resourceCulture);
            }
        }

        public static string AuthenticationRequired {
            get {
                return ResourceManager.GetString("AuthenticationRequired", resourceCulture);
            }
        }

        public static string AuthErrorUserIsDisabled {
            get {
                return ResourceManager.GetString("AuthErrorUserIsDisabled", resourceCulture);
            }
        }
    }
}
