namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string EventsDeadBand {
            get {
                return ResourceManager.GetString("EventsDeadBand", resourceCulture);
            }
        }
        
        public static string EventsDelayTime {
            get {
                return ResourceManager.GetString("EventsDelayTime", resourceCulture);
            }
        }
        
        public static string EventsGroup {
            get {
                return ResourceManager.GetString("EventsGroup", resourceCulture);
            }
        }
        
        public static string EventsPeriod {
            get {
                return ResourceManager.GetString("EventsPeriod", resourceCulture);
            }
        }
        
        public static string EventsType {
            get {
                return ResourceManager.GetString("EventsType", resourceCulture);
            }
        }
        
        public static string EventsTypeCriticality {
            get {
                return ResourceManager.GetString("EventsTypeCriticality", resourceCulture);
            }
        }
        
        public static string EventsTypeId {
            get {
                return ResourceManager.GetString("EventsTypeId", resourceCulture);
            }
        }
        
        public static string Every {
            get {
                return ResourceManager.GetString("Every", resourceCulture);
            }
        }
        
        public static string Every_N_Hours {
            get {
                return ResourceManager.GetString("Every_N_Hours", resourceCulture);
            }
        }
        
        public static string Every_N_Minutes {
            get {
                return ResourceManager.GetString("Every_N_Minutes", resourceCulture);
            }
        }
        
        public static string Every_N_Seconds {
            get {
                return ResourceManager.GetString("Every_N_Seconds", resourceCulture);
            }
        }
        
        public static string Every10min {
            get {
                return ResourceManager.GetString("Every10min", resourceCulture);
            }
        }
        
        public static string Every1day {
            get {
                return ResourceManager.GetString("Every1day", resourceCulture);
            }
        }
        
        public static string Every1hour {
            get {
                return ResourceManager.GetString("Every1hour", resourceCulture);
            }
        }
        
        public static string Every2hours {
            get {
                return ResourceManager.GetString("Every2hours", resourceCulture);
            }
        }
        
        public static string Every30min {
            get {
                return ResourceManager.GetString("Every30min", resourceCulture);
            }
        }
        
        public static string Every4hours {
            get {
                return ResourceManager.GetString("Every4hours", resourceCulture);
            }
        }
        
        public static string Every5min {
            get {
                return ResourceManager.GetString("Every5min", resourceCulture);
            }
        }
        
        public static string EveryDay {
            get {
                return ResourceManager.GetString("EveryDay", resourceCulture);
            }
        }
        
        public static string EveryMonth {
            get {
                return ResourceManager.GetString("EveryMonth", resourceCulture);
            }
        }
        
        public static string EveryWeekOnX {
            get {
                return ResourceManager.GetString("EveryWeekOnX", resourceCulture);
            }
        }
        
        public static string EveryXHours {
            get {
                return ResourceManager.GetString("EveryXHours", resourceCulture);
            }
        }
        
        public static string EWMA {
            get {
                return ResourceManager.GetString("EWMA", resourceCulture);
            }
        }
        
        public static string Exa {
            get {
                return ResourceManager.GetString("Exa", resourceCulture);
            }
        }
        
        public static string ExampleFindInTextFieldFormat {
            get {
                return ResourceManager.GetString("ExampleFindInTextFieldFormat", resourceCulture);
            }
        }
        
        public static string Examples {
            get {
                return ResourceManager.GetString("Examples", resourceCulture);
            }
        }
        
        public static string ExampleTrySayingFormat {
            get {
                return ResourceManager.GetString("ExampleTrySayingFormat", resourceCulture);
            }
        }
        
        public static string Exapascal {
            get {
                return ResourceManager.GetString("Exapascal", resourceCulture);
            }
        }
        
        public static string Exceptions {
            get {
                return ResourceManager.GetString("Exceptions", resourceCulture);
            }
        }
        
        public static string ExcessVoidVolume {
            get {
                return ResourceManager.GetString("ExcessVoidVolume", resourceCulture);
            }
        }
        
        public static string ExcludePeriods {
            get {
                return ResourceManager.GetString("ExcludePeriods", resourceCulture);
            }
        }
        
        public static string ExcludePeriodsToolTip {
            get {
                return ResourceManager.GetString("ExcludePeriodsToolTip", resourceCulture);
            }
        }
        
        public static string Executant {
            get {
                return ResourceManager.GetString("Executant", resourceCulture);
            }
        }
        
        public static string ExecutantRole {
            get {
                return ResourceManager.GetString("ExecutantRole", resourceCulture);
            }
        }
        
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        public static string Executed {
            get {
                return ResourceManager.GetString("Executed", resourceCulture);
            }
        }
        
        public static string ExecutedCount {
            get {
                return ResourceManager.GetString("ExecutedCount", resourceCulture);
            }
        }
        
        public static string ExecutedDate {
            get {
                return ResourceManager.GetString("ExecutedDate", resourceCulture);
            }
        }
        
        public static string ExecutePanOn {
            get {
                return ResourceManager.GetString("ExecutePanOn", resourceCulture);
            }
        }
        
        public static string ExecuteZoomOn {
            get {
                return ResourceManager.GetString("ExecuteZoomOn", resourceCulture);
            }
        }
        
        public static string Executing {
            get {
                return ResourceManager.GetString("Executing", resourceCulture);
            }
        }
        
        public static string Execution {
            get {
                return ResourceManager.GetString("Execution", resourceCulture);
            }
        }
        
        public static string Execution_Approved {
            get {
                return ResourceManager.GetString("Execution_Approved", resourceCulture);
            }
        }
        
        public static string Execution_Requested {
            get {
                return ResourceManager.GetString("Execution_Requested", resourceCulture);
            }
        }
        
        public static string ExecutionCondition {
            get {
                return ResourceManager.GetString("ExecutionCondition", resourceCulture);
            }
        }
        
        public static string ExecutionKPIs {
            get {
                return ResourceManager.GetString("ExecutionKPIs", resourceCulture);
            }
        }
        
        public static string ExecutionKPIsConfiguration {
            get {
                return ResourceManager.GetString("ExecutionKPIsConfiguration", resourceCulture);
            }
        }
        
        public static string ExecutionPlan {
            get {
                return ResourceManager.GetString("ExecutionPlan", resourceCulture);
            }
        }
        
        public static string ExecutionTime {
            get {
                return ResourceManager.GetString("ExecutionTime", resourceCulture);
            }
        }
        
        public static string ExecutionType {
            get {
                return ResourceManager.GetString("ExecutionType", resourceCulture);
            }
        }
        
        public static string Executor {
            get {
                return ResourceManager.GetString("Executor", resourceCulture);
            }
        }
        
        public static string Existent {
            get {
                return ResourceManager.GetString("Existent", resourceCulture);
            }
        }
        
        public static string Existing {
            get {
                return ResourceManager.GetString("Existing", resourceCulture);
            }
        }
        
        public static string ExistingInstance {
            get {
                return ResourceManager.GetString("ExistingInstance", resourceCulture);
            }
        }
        
        public static string ExistsFeedbackDetail {
            get {
                return ResourceManager.GetString("ExistsFeedbackDetail", resourceCulture);
            }
        }
        
        public static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        public static string ExludePeriodsInvalidTooltip {
            get {
                return ResourceManager.GetString("ExludePeriodsInvalidTooltip", resourceCulture);
            }
        }
        
        public static string Expand {
            get {
                return ResourceManager.GetString("Expand", resourceCulture);
            }
        }
        
        public static string ExpandAll {
            get {
                return ResourceManager.GetString("ExpandAll", resourceCulture);
            }
        }
        
        public static string ExpandGraphic {
            get {
                return ResourceManager.GetString("ExpandGraphic", resourceCulture);
            }
        }
        
        public static string ExpandTextEditor {
            get {
                return ResourceManager.GetString("ExpandTextEditor", resourceCulture);
            }
        }
        
        public static string Expected {
            get {
                return ResourceManager.GetString("Expected", resourceCulture);
            }
        }
        
        public static string ExpectedAbbreviation {
            get {
                return ResourceManager.GetString("ExpectedAbbreviation", resourceCulture);
            }
        }
        
        public static string ExpectedBenefit {
            get {
                return ResourceManager.GetString("ExpectedBenefit", resourceCulture);
            }
        }
        
        public static string ExpectedBenefits {
            get {
                return ResourceManager.GetString("ExpectedBenefits", resourceCulture);
            }
        }
        
        public static string ExpectedCount {
            get {
                return ResourceManager.GetString("ExpectedCount", resourceCulture);
            }
        }
        
        public static string ExpectedPercentage {
            get {
                return ResourceManager.GetString("ExpectedPercentage", resourceCulture);
            }
        }
        
        public static string ExpectedProgress {
            get {
                return ResourceManager.GetString("ExpectedProgress", resourceCulture);
            }
        }
        
        public static string Experiment {
            get {
                return ResourceManager.GetString("Experiment", resourceCulture);
            }
        }
        
        public static string Experiments {
            get {
                return ResourceManager.GetString("Experiments", resourceCulture);
            }
        }
        
        public static string Expert {
            get {
                return ResourceManager.GetString("Expert", resourceCulture);
            }
        }
        
        public static string ExpertAnalysis {
            get {
                return ResourceManager.GetString("ExpertAnalysis", resourceCulture);
            }
        }
        
        public static string ExpertName {
            get {
                return ResourceManager.GetString("ExpertName", resourceCulture);
            }
        }
        
        public static string ExpirationDate {
            get {
                return ResourceManager.GetString("ExpirationDate", resourceCulture);
            }
        }
        
        public static string ExpireAt {
            get {
                return ResourceManager.GetString("ExpireAt", resourceCulture);
            }
        }
        
        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        public static string ExpiringSchedules {
            get {
                return ResourceManager.GetString("ExpiringSchedules", resourceCulture);
            }
        }
        
        public static string Explorer {
            get {
                return ResourceManager.GetString("Explorer", resourceCulture);
            }
        }
        
        public static string Exponential {
            get {
                return ResourceManager.GetString("Exponential", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExportDataPoints {
            get {
                return ResourceManager.GetString("ExportDataPoints", resourceCulture);
            }
        }
        
        public static string ExportedSuccessfully {
            get {
                return ResourceManager.GetString("ExportedSuccessfully", resourceCulture);
            }
        }
        
        public static string ExportedSuccessfullyAs {
            get {
                return ResourceManager.GetString("ExportedSuccessfullyAs", resourceCulture);
            }
        }
        
        public static string ExportFailed {
            get {
                return ResourceManager.GetString("ExportFailed", resourceCulture);
            }
        }
        
        public static string ExportMBLFile {
            get {
                return ResourceManager.GetString("ExportMBLFile", resourceCulture);
            }
        }
        
        public static string ExportQRCodeToPNG {
            get {
                return ResourceManager.GetString("ExportQRCodeToPNG", resourceCulture);
            }
        }
        
        public static string ExportToDme {
            get {
                return ResourceManager.GetString("ExportToDme", resourceCulture);
            }
        }
        
        public static string ExportToFunction {
            get {
                return ResourceManager.GetString("ExportToFunction", resourceCulture);
            }
        }
        
        public static string ExportToImage {
            get {
                return ResourceManager.GetString("ExportToImage", resourceCulture);
            }
        }
        
        public static string ExportToPdf {
            get {
                return ResourceManager.GetString("ExportToPdf", resourceCulture);
            }
        }
        
        public static string ExportToPNG {
            get {
                return ResourceManager.GetString("ExportToPNG", resourceCulture);
            }
        }
        
        public static string Expression {
            get {
                return ResourceManager.GetString("Expression", resourceCulture);
            }
        }
        
        public static string ExtendedTagName {
            get {
                return ResourceManager.GetString("ExtendedTagName", resourceCulture);
            }
        }
        
        public static string External {
            get {
                return ResourceManager.GetString("External", resourceCulture);
            }
        }
        
        public static string ExternalApps {
            get {
                return ResourceManager.GetString("ExternalApps", resourceCulture);
            }
        }
        
        public static string ExternalCalibration {
            get {
                return ResourceManager.GetString("ExternalCalibration", resourceCulture);
            }
        }
        
        public static string ExternalDataProcessing {
            get {
                return ResourceManager.GetString("ExternalDataProcessing", resourceCulture);
            }
        }
        
        public static string ExternalExecutant {
            get {
                return ResourceManager.GetString("ExternalExecutant", resourceCulture);
            }
        }
        
        public static string ExternallyPlanned {
            get {
                return ResourceManager.GetString("ExternallyPlanned", resourceCulture);
            }
        }
        
        public static string Externals {
            get {
                return ResourceManager.GetString("Externals", resourceCulture);
            }
        }
        
        public static string ExternalTag {
            get {
                return ResourceManager.GetString("ExternalTag", resourceCulture);
            }
        }
        
        public static string ExternalVariable {
            get {
                return ResourceManager.GetString("ExternalVariable", resourceCulture);
            }
        }
        
        public static string Extra {
            get {
                return ResourceManager.GetString("Extra", resourceCulture);
            }
        }
        
        public static string Extracting {
            get {
                return ResourceManager.GetString("Extracting", resourceCulture);
            }
        }
        
        public static string ExtraHours {
            get {
                return ResourceManager.GetString("ExtraHours", resourceCulture);
            }
        }
        
        public static string Extrapolate {
            get {
                return ResourceManager.GetString("Extrapolate", resourceCulture);
            }
        }
        
        public static string ExtraWorkOrders {
            get {
                return ResourceManager.GetString("ExtraWorkOrders", resourceCulture);
            }
        }
        
        public static string Faceplates {
            get {
                return ResourceManager.GetString("Faceplates", resourceCulture);
            }
        }
        
        public static string Fact {
            get {
                return ResourceManager.GetString("Fact", resourceCulture);
            }
        }
        
        public static string Factor {
            get {
                return ResourceManager.GetString("Factor", resourceCulture);
            }
        }
        
        public static string Factors {
            get {
                return ResourceManager.GetString("Factors", resourceCulture);
            }
        }
        
        public static string FactorType {
            get {
                return ResourceManager.GetString("FactorType", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string FailedItemsQuantity {
            get {
                return ResourceManager.GetString("FailedItemsQuantity", resourceCulture);
            }
        }
        
        public static string FailedParsingResults {
            get {
                return ResourceManager.GetString("FailedParsingResults", resourceCulture);
            }
        }
        
        public static string FailedToGetProcessResult {
            get {
                return ResourceManager.GetString("FailedToGetProcessResult", resourceCulture);
            }
        }
        
        public static string FailsafeOnDelay {
            get {
                return ResourceManager.GetString("FailsafeOnDelay", resourceCulture);
            }
        }
        
        public static string FailsafeOption {
            get {
                return ResourceManager.GetString("FailsafeOption", resourceCulture);
            }
        }
        
        public static string FailsafeStateWarning {
            get {
                return ResourceManager.GetString("FailsafeStateWarning", resourceCulture);
            }
        }
        
        public static string FailureAnalysis {
            get {
                return ResourceManager.GetString("FailureAnalysis", resourceCulture);
            }
        }
        
        public static string FailureFrequency {
            get {
                return ResourceManager.GetString("FailureFrequency", resourceCulture);
            }
        }
        
        public static string FallingEdge {
            get {
                return ResourceManager.GetString("FallingEdge", resourceCulture);
            }
        }
        
        public static string False {
            get {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }
        
        public static string Fast {
            get {
                return ResourceManager.GetString("Fast", resourceCulture);
            }
        }
        
        public static string Fathom {
            get {
                return ResourceManager.GetString("Fathom", resourceCulture);
            }
        }
        
        public static string FaultReset {
            get {
                return ResourceManager.GetString("FaultReset", resourceCulture);
            }
        }
        
        public static string Faults {
            get {
                return ResourceManager.GetString("Faults", resourceCulture);
            }
        }
        
        public static string Favorite {
            get {
                return ResourceManager.GetString("Favorite", resourceCulture);
            }
        }
        
        public static string FavoriteBoards {
            get {
                return ResourceManager.GetString("FavoriteBoards", resourceCulture);
            }
        }
        
        public static string Favorites {
            get {
                return ResourceManager.GetString("Favorites", resourceCulture);
            }
        }
        
        public static string Feature {
            get {
                return ResourceManager.GetString("Feature", resourceCulture);
            }
        }
        
        public static string FeatureAdvisor {
            get {
                return ResourceManager.GetString("FeatureAdvisor", resourceCulture);
            }
        }
        
        public static string FeatureAdvisorCorrelationTagWarningMessage {
            get {
                return ResourceManager.GetString("FeatureAdvisorCorrelationTagWarningMessage", resourceCulture);
            }
        }
        
        public static string FeatureAdvisorInputTagLoading {
            get {
                return ResourceManager.GetString("FeatureAdvisorInputTagLoading", resourceCulture);
            }
        }
        
        public static string FeatureAdvisorProcessingMessage {
            get {
                return ResourceManager.GetString("FeatureAdvisorProcessingMessage", resourceCulture);
            }
        }
        
        public static string FeatureAdvisorReadyMessage {
            get {
                return ResourceManager.GetString("FeatureAdvisorReadyMessage", resourceCulture);
            }
        }
        
        public static string FeatureEngineering {
            get {
                return ResourceManager.GetString("FeatureEngineering", resourceCulture);
            }
        }
        
        public static string FeatureRanking {
            get {
                return ResourceManager.GetString("FeatureRanking", resourceCulture);
            }
        }
        
        public static string Features {
            get {
                return ResourceManager.GetString("Features", resourceCulture);
            }
        }
        
        public static string FeaturesAdded {
            get {
                return ResourceManager.GetString("FeaturesAdded", resourceCulture);
            }
        }
        
        public static string FeedAndBiofuel {
            get {
                return ResourceManager.GetString("FeedAndBiofuel", resourceCulture);
            }
        }
        
        public static string Feedback {
            get {
                return ResourceManager.GetString("Feedback", resourceCulture);
            }
        }
        
        public static string FeedbackFilter {
            get {
                return ResourceManager.GetString("FeedbackFilter", resourceCulture);
            }
        }
        
        public static string Feedforward {
            get {
                return ResourceManager.GetString("Feedforward", resourceCulture);
            }
        }
        
        public static string FeltAnalysis {
            get {
                return ResourceManager.GetString("FeltAnalysis", resourceCulture);
            }
        }
        
        public static string FeltAnalysisTogether {
            get {
                return ResourceManager.GetString("FeltAnalysisTogether", resourceCulture);
            }
        }
        
        public static string FeltH2O {
            get {
                return ResourceManager.GetString("FeltH2O", resourceCulture);
            }
        }
        
        public static string FeltSimulation {
            get {
                return ResourceManager.GetString("FeltSimulation", resourceCulture);
            }
        }
        
        public static string FeltStatus {
            get {
                return ResourceManager.GetString("FeltStatus", resourceCulture);
            }
        }
        
        public static string FeltVoidDays {
            get {
                return ResourceManager.GetString("FeltVoidDays", resourceCulture);
            }
        }
        
        public static string FeltVoidNew {
            get {
                return ResourceManager.GetString("FeltVoidNew", resourceCulture);
            }
        }
        
        public static string Femto {
            get {
                return ResourceManager.GetString("Femto", resourceCulture);
            }
        }
        
        public static string Femtopascal {
            get {
                return ResourceManager.GetString("Femtopascal", resourceCulture);
            }
        }
        
        public static string FewKpisSuccessfullyReseted {
            get {
                return ResourceManager.GetString("FewKpisSuccessfullyReseted", resourceCulture);
            }
        }
        
        public static string FFTType {
            get {
                return ResourceManager.GetString("FFTType", resourceCulture);
            }
        }
        
        public static string FiberOnlineIndex {
            get {
                return ResourceManager.GetString("FiberOnlineIndex", resourceCulture);
            }
        }
        
        public static string FieldDevice {
            get {
                return ResourceManager.GetString("FieldDevice", resourceCulture);
            }
        }
        
        public static string FieldRequiredWhenAutomaticMode {
            get {
                return ResourceManager.GetString("FieldRequiredWhenAutomaticMode", resourceCulture);
            }
        }
        
        public static string Fields {
            get {
                return ResourceManager.GetString("Fields", resourceCulture);
            }
        }
        
        public static string FifoBatchSize {
            get {
                return ResourceManager.GetString("FifoBatchSize", resourceCulture);
            }
        }
        
        public static string FifoDebug {
            get {
                return ResourceManager.GetString("FifoDebug", resourceCulture);
            }
        }
        
        public static string FifoEnabled {
            get {
                return ResourceManager.GetString("FifoEnabled", resourceCulture);
            }
        }
        
        public static string FifoInterval {
            get {
                return ResourceManager.GetString("FifoInterval", resourceCulture);
            }
        }
        
        public static string FIFOIntervalHistDelete {
            get {
                return ResourceManager.GetString("FIFOIntervalHistDelete", resourceCulture);
            }
        }
        
        public static string FIFOIntervalHistLong {
            get {
                return ResourceManager.GetString("FIFOIntervalHistLong", resourceCulture);
            }
        }
        
        public static string FIFOIntervalHistMedium {
            get {
                return ResourceManager.GetString("FIFOIntervalHistMedium", resourceCulture);
            }
        }
        
        public static string FIFOIntervalHistShort {
            get {
                return ResourceManager.GetString("FIFOIntervalHistShort", resourceCulture);
            }
        }
        
        public static string FifoLongDeadband {
            get {
                return ResourceManager.GetString("FifoLongDeadband", resourceCulture);
            }
        }
        
        public static string FifoLongInterval {
            get {
                return ResourceManager.GetString("FifoLongInterval", resourceCulture);
            }
        }
        
        public static string FifoMediumDeadband {
            get {
                return ResourceManager.GetString("FifoMediumDeadband", resourceCulture);
            }
        }
        
        public static string FifoMediumInterval {
            get {
                return ResourceManager.GetString("FifoMediumInterval", resourceCulture);
            }
        }
        
        public static string FifoShortDeadband {
            get {
                return ResourceManager.GetString("FifoShortDeadband", resourceCulture);
            }
        }
        
        public static string FifoShortInterval {
            get {
                return ResourceManager.GetString("FifoShortInterval", resourceCulture);
            }
        }
        
        public static string FifoSkipReindexation {
            get {
                return ResourceManager.GetString("FifoSkipReindexation", resourceCulture);
            }
        }
        
        public static string FifoStart {
            get {
                return ResourceManager.GetString("FifoStart", resourceCulture);
            }
        }
        
        public static string FIFOThresholdHistLong {
            get {
                return ResourceManager.GetString("FIFOThresholdHistLong", resourceCulture);
            }
        }
        
        public static string FIFOThresholdHistMedium {
            get {
                return ResourceManager.GetString("FIFOThresholdHistMedium", resourceCulture);
            }
        }
        
        public static string FIFOThresholdHistShort {
            get {
                return ResourceManager.GetString("FIFOThresholdHistShort", resourceCulture);
            }
        }
        
        public static string FifoVersion {
            get {
                return ResourceManager.GetString("FifoVersion", resourceCulture);
            }
        }
        
        public static string FifteenMinutes {
            get {
                return ResourceManager.GetString("FifteenMinutes", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileDragAndDropAreaMsg {
            get {
                return ResourceManager.GetString("FileDragAndDropAreaMsg", resourceCulture);
            }
        }
        
        public static string FileExtensions {
            get {
                return ResourceManager.GetString("FileExtensions", resourceCulture);
            }
        }
        
        public static string FileMustBeSmallerThanX {
            get {
                return ResourceManager.GetString("FileMustBeSmallerThanX", resourceCulture);
            }
        }
        
        public static string Filename {
            get {
                return ResourceManager.GetString("Filename", resourceCulture);
            }
        }
        
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        public static string FileNotSupported {
            get {
                return ResourceManager.GetString("FileNotSupported", resourceCulture);
            }
        }
        
        public static string FileOutputTypes {
            get {
                return ResourceManager.GetString("FileOutputTypes", resourceCulture);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        public static string FileServerRepository {
            get {
                return ResourceManager.GetString("FileServerRepository", resourceCulture);
            }
        }
        
        public static string FileStorageDefinition {
            get {
                return ResourceManager.GetString("FileStorageDefinition", resourceCulture);
            }
        }
        
        public static string FileSystem {
            get {
                return ResourceManager.GetString("FileSystem", resourceCulture);
            }
        }
        
        public static string FileSystemColumnDefinitionAutoDescription {
            get {
                return ResourceManager.GetString("FileSystemColumnDefinitionAutoDescription", resourceCulture);
            }
        }
        
        public static string FileSystemColumnDefinitionCustomNameDescription {
            get {
                return ResourceManager.GetString("FileSystemColumnDefinitionCustomNameDescription", resourceCulture);
            }
        }
        
        public static string FileSystemColumnDefinitionDescription {
            get {
                return ResourceManager.GetString("FileSystemColumnDefinitionDescription", resourceCulture);
            }
        }
        
        public static string FileSystemColumnDefinitionIndexPositionDescription {
            get {
                return ResourceManager.GetString("FileSystemColumnDefinitionIndexPositionDescription", resourceCulture);
            }
        }
        
        public static string FileSystemColumnMapDefinitionDescription {
            get {
                return ResourceManager.GetString("FileSystemColumnMapDefinitionDescription", resourceCulture);
            }
        }
        
        public static string FileSystemColumnOffsetDescription {
            get {
                return ResourceManager.GetString("FileSystemColumnOffsetDescription", resourceCulture);
            }
        }
        
        public static string FileSystemFolderDescription {
            get {
                return ResourceManager.GetString("FileSystemFolderDescription", resourceCulture);
            }
        }
        
        public static string FileSystemRowOffsetDescription {
            get {
                return ResourceManager.GetString("FileSystemRowOffsetDescription", resourceCulture);
            }
        }
        
        public static string FileSystemSerializationDefinitionCustomNameDescription {
            get {
                return ResourceManager.GetString("FileSystemSerializationDefinitionCustomNameDescription", resourceCulture);
            }
        }

        public static string FileSystemSerializationDefinitionIndexDescription {
            get {
                return ResourceManager.GetString("FileSystemSerializationDefinitionIndexDescription", resourceCulture);
            }
        }
        
        public static string FileSystemSerializationDefinitionNameDescription {
            get {
                return ResourceManager.GetString("FileSystemSerializationDefinitionNameDescription", resourceCulture);
            }
        }
        
        public static string FileSystemSerializationDefinitionTypeNameDescription {
            get {
                return ResourceManager.GetString("FileSystemSerializationDefinitionTypeNameDescription", resourceCulture);
            }
        }
        
        public static string FileSystemStorageDefinitionDescription {
            get {
                return ResourceManager.GetString("FileSystemStorageDefinitionDescription", resourceCulture);
            }
        }
        
        public static string FileSystemStorageDefinitionHistorianValuesDescription {
            get {
                return ResourceManager.GetString("FileSystemStorageDefinitionHistorianValuesDescription", resourceCulture);
            }
        }
        
        public static string FileSystemStorageDefinitionRealTimeValuesDescription {
            get {
                return ResourceManager.GetString("FileSystemStorageDefinitionRealTimeValuesDescription", resourceCulture);
            }
        }
        
        public static string FileSystemTitleRowDescription {
            get {
                return ResourceManager.GetString("FileSystemTitleRowDescription", resourceCulture);
            }
        }
        
        public static string FillingPosition {
            get {
                return ResourceManager.GetString("FillingPosition", resourceCulture);
            }
        }
        
        public static string FillSomeResource {
            get {
                return ResourceManager.GetString("FillSomeResource", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string FilteredBy {
            get {
                return ResourceManager.GetString("FilteredBy", resourceCulture);
            }
        }
        
        public static string FilteredDataHigh {
            get {
                return ResourceManager.GetString("FilteredDataHigh", resourceCulture);
            }
        }
        
        public static string FilteredDataLow {
            get {
                return ResourceManager.GetString("FilteredDataLow", resourceCulture);
            }
        }
        
        public static string FilteredExperiment {
            get {
                return ResourceManager.GetString("FilteredExperiment", resourceCulture);
            }
        }
        
        public static string FilterFactor {
            get {
                return ResourceManager.GetString("FilterFactor", resourceCulture);
            }
        }
        
        public static string FilterFunction {
            get {
                return ResourceManager.GetString("FilterFunction", resourceCulture);
            }
        }
        
        public static string Filtering {
            get {
                return ResourceManager.GetString("Filtering", resourceCulture);
            }
        }
        
        public static string FilterOperator {
            get {
                return ResourceManager.GetString("FilterOperator", resourceCulture);
            }
        }
        
        public static string FilterParameters {
            get {
                return ResourceManager.GetString("FilterParameters", resourceCulture);
            }
        }
        
        public static string Filters {
            get {
                return ResourceManager.GetString("Filters", resourceCulture);
            }
        }
        
        public static string Final {
            get {
                return ResourceManager.GetString("Final", resourceCulture);
            }
        }
        
        public static string FinalPriority {
            get {
                return ResourceManager.GetString("FinalPriority", resourceCulture);
            }
        }
        
        public static string Finger {
            get {
                return ResourceManager.GetString("Finger", resourceCulture);
            }
        }
        
        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        public static string FinishAt {
            get {
                return ResourceManager.GetString("FinishAt", resourceCulture);
            }
        }
        
        public static string Finished {
            get {
                return ResourceManager.GetString("Finished", resourceCulture);
            }
        }
        
        public static string FinishRouteQuestion {
            get {
                return ResourceManager.GetString("FinishRouteQuestion", resourceCulture);
            }
        }
        
        public static string FinishTimestamp {
            get {
                return ResourceManager.GetString("FinishTimestamp", resourceCulture);
            }
        }
        
        public static string FinishToFinish {
            get {
                return ResourceManager.GetString("FinishToFinish", resourceCulture);
            }
        }
        
        public static string FinishToStart {
            get {
                return ResourceManager.GetString("FinishToStart", resourceCulture);
            }
        }
        
        public static string Firewall {
            get {
                return ResourceManager.GetString("Firewall", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string FirstMeasurement {
            get {
                return ResourceManager.GetString("FirstMeasurement", resourceCulture);
            }
        }
        
        public static string FirstOrder {
            get {
                return ResourceManager.GetString("FirstOrder", resourceCulture);
            }
        }
        
        public static string FirstOrderDeadtime {
            get {
                return ResourceManager.GetString("FirstOrderDeadtime", resourceCulture);
            }
        }
        
        public static string FirstOrderDominantDeadtime {
            get {
                return ResourceManager.GetString("FirstOrderDominantDeadtime", resourceCulture);
            }
        }
        
        public static string FirstOrderShortDeadtime {
            get {
                return ResourceManager.GetString("FirstOrderShortDeadtime", resourceCulture);
            }
        }
        
        public static string Fishbone {
            get {
                return ResourceManager.GetString("Fishbone", resourceCulture);
            }
        }
        
        public static string FitToWindow {
            get {
                return ResourceManager.GetString("FitToWindow", resourceCulture);
            }
        }
        
        public static string FiveMinutes {
            get {
                return ResourceManager.GetString("FiveMinutes", resourceCulture);
            }
        }
        
        public static string FiveSeconds {
            get {
                return ResourceManager.GetString("FiveSeconds", resourceCulture);
            }
        }
        
        public static string FiveSecondsRecomended {
            get {
                return ResourceManager.GetString("FiveSecondsRecomended", resourceCulture);
            }
        }
        
        public static string FixedWindow {
            get {
                return ResourceManager.GetString("FixedWindow", resourceCulture);
            }
        }
        
        public static string FlagOptions {
            get {
                return ResourceManager.GetString("FlagOptions", resourceCulture);
            }
        }
        
        public static string FlangedWelded {
            get {
                return ResourceManager.GetString("FlangedWelded", resourceCulture);
            }
        }
    }
}
