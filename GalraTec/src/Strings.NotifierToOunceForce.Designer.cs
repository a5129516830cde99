namespace GalraTec {
    public partial class Strings {
        
        public static string Notifier {
            get {
                return ResourceManager.GetString("Notifier", resourceCulture);
            }
        }
        
        public static string Notify {
            get {
                return ResourceManager.GetString("Notify", resourceCulture);
            }
        }
        
        public static string NotNull {
            get {
                return ResourceManager.GetString("NotNull", resourceCulture);
            }
        }
        
        public static string NotOk {
            get {
                return ResourceManager.GetString("NotOk", resourceCulture);
            }
        }
        
        public static string NotOnWishList {
            get {
                return ResourceManager.GetString("NotOnWishList", resourceCulture);
            }
        }
        
        public static string NotOperationalCondition {
            get {
                return ResourceManager.GetString("NotOperationalCondition", resourceCulture);
            }
        }
        
        public static string NotOperationalExternal {
            get {
                return ResourceManager.GetString("NotOperationalExternal", resourceCulture);
            }
        }
        
        public static string NotOperationalOutput {
            get {
                return ResourceManager.GetString("NotOperationalOutput", resourceCulture);
            }
        }
        
        public static string NotPenalized {
            get {
                return ResourceManager.GetString("NotPenalized", resourceCulture);
            }
        }
        
        public static string NotPossible {
            get {
                return ResourceManager.GetString("NotPossible", resourceCulture);
            }
        }
        
        public static string NotProcessing {
            get {
                return ResourceManager.GetString("NotProcessing", resourceCulture);
            }
        }
        
        public static string NotQueued {
            get {
                return ResourceManager.GetString("NotQueued", resourceCulture);
            }
        }
        
        public static string NotSelected {
            get {
                return ResourceManager.GetString("NotSelected", resourceCulture);
            }
        }
        
        public static string NotSelectedColumnsToImport {
            get {
                return ResourceManager.GetString("NotSelectedColumnsToImport", resourceCulture);
            }
        }
        
        public static string NotSpecified {
            get {
                return ResourceManager.GetString("NotSpecified", resourceCulture);
            }
        }
        
        public static string NoUpcamingEvents {
            get {
                return ResourceManager.GetString("NoUpcamingEvents", resourceCulture);
            }
        }
        
        public static string Now {
            get {
                return ResourceManager.GetString("Now", resourceCulture);
            }
        }
        
        public static string NPAvoidRunning {
            get {
                return ResourceManager.GetString("NPAvoidRunning", resourceCulture);
            }
        }
        
        public static string NPDurationRunning {
            get {
                return ResourceManager.GetString("NPDurationRunning", resourceCulture);
            }
        }
        
        public static string NPTotalProduction {
            get {
                return ResourceManager.GetString("NPTotalProduction", resourceCulture);
            }
        }
        
        public static string NSeconds {
            get {
                return ResourceManager.GetString("NSeconds", resourceCulture);
            }
        }
        
        public static string NULL {
            get {
                return ResourceManager.GetString("NULL", resourceCulture);
            }
        }
        
        public static string NullNotificationType {
            get {
                return ResourceManager.GetString("NullNotificationType", resourceCulture);
            }
        }
        
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        public static string Number_Abbreviation {
            get {
                return ResourceManager.GetString("Number_Abbreviation", resourceCulture);
            }
        }
        
        public static string NumberHarmonicCursors {
            get {
                return ResourceManager.GetString("NumberHarmonicCursors", resourceCulture);
            }
        }
        
        public static string NumberMaterialSendOrder {
            get {
                return ResourceManager.GetString("NumberMaterialSendOrder", resourceCulture);
            }
        }
        
        public static string NumberOfBuckets {
            get {
                return ResourceManager.GetString("NumberOfBuckets", resourceCulture);
            }
        }
        
        public static string NumberOfExecutants {
            get {
                return ResourceManager.GetString("NumberOfExecutants", resourceCulture);
            }
        }
        
        public static string NumberOfHours {
            get {
                return ResourceManager.GetString("NumberOfHours", resourceCulture);
            }
        }
        
        public static string NumberOfPoles {
            get {
                return ResourceManager.GetString("NumberOfPoles", resourceCulture);
            }
        }
        
        public static string NumberOfResources {
            get {
                return ResourceManager.GetString("NumberOfResources", resourceCulture);
            }
        }
        
        public static string Numeric {
            get {
                return ResourceManager.GetString("Numeric", resourceCulture);
            }
        }
        
        public static string NumericalInitialRisk {
            get {
                return ResourceManager.GetString("NumericalInitialRisk", resourceCulture);
            }
        }
        
        public static string NumericalRisk {
            get {
                return ResourceManager.GetString("NumericalRisk", resourceCulture);
            }
        }
        
        public static string NWeeks {
            get {
                return ResourceManager.GetString("NWeeks", resourceCulture);
            }
        }
        
        public static string NYears {
            get {
                return ResourceManager.GetString("NYears", resourceCulture);
            }
        }
        
        public static string O2DoseToOxygenDelignification {
            get {
                return ResourceManager.GetString("O2DoseToOxygenDelignification", resourceCulture);
            }
        }
        
        public static string Objective {
            get {
                return ResourceManager.GetString("Objective", resourceCulture);
            }
        }
        
        public static string Objectives {
            get {
                return ResourceManager.GetString("Objectives", resourceCulture);
            }
        }
        
        public static string ObjectType {
            get {
                return ResourceManager.GetString("ObjectType", resourceCulture);
            }
        }
        
        public static string OccurenceTimeAgoFormat {
            get {
                return ResourceManager.GetString("OccurenceTimeAgoFormat", resourceCulture);
            }
        }
        
        public static string Occurrences {
            get {
                return ResourceManager.GetString("Occurrences", resourceCulture);
            }
        }
        
        public static string OccursEvery {
            get {
                return ResourceManager.GetString("OccursEvery", resourceCulture);
            }
        }
        
        public static string Octant {
            get {
                return ResourceManager.GetString("Octant", resourceCulture);
            }
        }
        
        public static string OEE {
            get {
                return ResourceManager.GetString("OEE", resourceCulture);
            }
        }
        
        public static string OEEDescription {
            get {
                return ResourceManager.GetString("OEEDescription", resourceCulture);
            }
        }
        
        public static string OEEPanel {
            get {
                return ResourceManager.GetString("OEEPanel", resourceCulture);
            }
        }
        
        public static string OEETag {
            get {
                return ResourceManager.GetString("OEETag", resourceCulture);
            }
        }
        
        public static string OEEVariable {
            get {
                return ResourceManager.GetString("OEEVariable", resourceCulture);
            }
        }
        
        public static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string OffLine {
            get {
                return ResourceManager.GetString("OffLine", resourceCulture);
            }
        }
        
        public static string Offline2 {
            get {
                return ResourceManager.GetString("Offline2", resourceCulture);
            }
        }
        
        public static string OffLineAnalysis {
            get {
                return ResourceManager.GetString("OffLineAnalysis", resourceCulture);
            }
        }
        
        public static string OfflineRoutesSelection {
            get {
                return ResourceManager.GetString("OfflineRoutesSelection", resourceCulture);
            }
        }
        
        public static string OfflineUsageAlert {
            get {
                return ResourceManager.GetString("OfflineUsageAlert", resourceCulture);
            }
        }
        
        public static string Offset {
            get {
                return ResourceManager.GetString("Offset", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string Old {
            get {
                return ResourceManager.GetString("Old", resourceCulture);
            }
        }
        
        public static string OldOrder {
            get {
                return ResourceManager.GetString("OldOrder", resourceCulture);
            }
        }
        
        public static string OldValue {
            get {
                return ResourceManager.GetString("OldValue", resourceCulture);
            }
        }
        
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        public static string OneHour {
            get {
                return ResourceManager.GetString("OneHour", resourceCulture);
            }
        }
        
        public static string OneMinute {
            get {
                return ResourceManager.GetString("OneMinute", resourceCulture);
            }
        }
        
        public static string OneMonth {
            get {
                return ResourceManager.GetString("OneMonth", resourceCulture);
            }
        }
        
        public static string OneOrMoreSchedulesAlreadyExistWithinPeriodConfirmation {
            get {
                return ResourceManager.GetString("OneOrMoreSchedulesAlreadyExistWithinPeriodConfirmation", resourceCulture);
            }
        }
        
        public static string OneSecond {
            get {
                return ResourceManager.GetString("OneSecond", resourceCulture);
            }
        }
        
        public static string OneTime {
            get {
                return ResourceManager.GetString("OneTime", resourceCulture);
            }
        }
        
        public static string OneTimeAlterations {
            get {
                return ResourceManager.GetString("OneTimeAlterations", resourceCulture);
            }
        }
        
        public static string OneTimeSimulation {
            get {
                return ResourceManager.GetString("OneTimeSimulation", resourceCulture);
            }
        }
        
        public static string OneToZero {
            get {
                return ResourceManager.GetString("OneToZero", resourceCulture);
            }
        }
        
        public static string OneYear {
            get {
                return ResourceManager.GetString("OneYear", resourceCulture);
            }
        }
        
        public static string OnLine {
            get {
                return ResourceManager.GetString("OnLine", resourceCulture);
            }
        }
        
        public static string OnlineDeployment {
            get {
                return ResourceManager.GetString("OnlineDeployment", resourceCulture);
            }
        }
        
        public static string OnLinePredictive {
            get {
                return ResourceManager.GetString("OnLinePredictive", resourceCulture);
            }
        }
        
        public static string OnLinePredictiveAvgRisk {
            get {
                return ResourceManager.GetString("OnLinePredictiveAvgRisk", resourceCulture);
            }
        }
        
        public static string OnLinePredictiveFactor {
            get {
                return ResourceManager.GetString("OnLinePredictiveFactor", resourceCulture);
            }
        }
        
        public static string OnLinePredictiveMaxRisk {
            get {
                return ResourceManager.GetString("OnLinePredictiveMaxRisk", resourceCulture);
            }
        }
        
        public static string OnLinePredictiveSumRisk {
            get {
                return ResourceManager.GetString("OnLinePredictiveSumRisk", resourceCulture);
            }
        }
        
        public static string OnlineTracking {
            get {
                return ResourceManager.GetString("OnlineTracking", resourceCulture);
            }
        }
        
        public static string OnlineUsageAlert {
            get {
                return ResourceManager.GetString("OnlineUsageAlert", resourceCulture);
            }
        }
        
        public static string OnlyClosedMeetingsCanBeExported {
            get {
                return ResourceManager.GetString("OnlyClosedMeetingsCanBeExported", resourceCulture);
            }
        }
        
        public static string OnlyCurrentDate {
            get {
                return ResourceManager.GetString("OnlyCurrentDate", resourceCulture);
            }
        }
        
        public static string OnlyMyPosts {
            get {
                return ResourceManager.GetString("OnlyMyPosts", resourceCulture);
            }
        }
        
        public static string OnlyTwoVersions {
            get {
                return ResourceManager.GetString("OnlyTwoVersions", resourceCulture);
            }
        }
        
        public static string OnOff {
            get {
                return ResourceManager.GetString("OnOff", resourceCulture);
            }
        }
        
        public static string OnOffValve {
            get {
                return ResourceManager.GetString("OnOffValve", resourceCulture);
            }
        }
        
        public static string OnOffValves {
            get {
                return ResourceManager.GetString("OnOffValves", resourceCulture);
            }
        }
        
        public static string OnTheDay {
            get {
                return ResourceManager.GetString("OnTheDay", resourceCulture);
            }
        }
        
        public static string OnTheDayX {
            get {
                return ResourceManager.GetString("OnTheDayX", resourceCulture);
            }
        }
        
        public static string OnTheLastDay {
            get {
                return ResourceManager.GetString("OnTheLastDay", resourceCulture);
            }
        }
        
        public static string OnTheLastDayOfTheMonth {
            get {
                return ResourceManager.GetString("OnTheLastDayOfTheMonth", resourceCulture);
            }
        }
        
        public static string OnWishList {
            get {
                return ResourceManager.GetString("OnWishList", resourceCulture);
            }
        }
        
        public static string OnWishListToolTip {
            get {
                return ResourceManager.GetString("OnWishListToolTip", resourceCulture);
            }
        }
        
        public static string OobScore {
            get {
                return ResourceManager.GetString("OobScore", resourceCulture);
            }
        }
        
        public static string Opc {
            get {
                return ResourceManager.GetString("Opc", resourceCulture);
            }
        }
        
        public static string OpcAddress {
            get {
                return ResourceManager.GetString("OpcAddress", resourceCulture);
            }
        }
        
        public static string OpcCoreComponents {
            get {
                return ResourceManager.GetString("OpcCoreComponents", resourceCulture);
            }
        }
        
        public static string OpcDataConnector {
            get {
                return ResourceManager.GetString("OpcDataConnector", resourceCulture);
            }
        }
        
        public static string OpcGroup {
            get {
                return ResourceManager.GetString("OpcGroup", resourceCulture);
            }
        }
        
        public static string OpcGroupTime {
            get {
                return ResourceManager.GetString("OpcGroupTime", resourceCulture);
            }
        }
        
        public static string OpcHigh {
            get {
                return ResourceManager.GetString("OpcHigh", resourceCulture);
            }
        }
        
        public static string OpcLow {
            get {
                return ResourceManager.GetString("OpcLow", resourceCulture);
            }
        }
        
        public static string OpcServer {
            get {
                return ResourceManager.GetString("OpcServer", resourceCulture);
            }
        }
        
        public static string OpcServerNumber {
            get {
                return ResourceManager.GetString("OpcServerNumber", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string OpenApp {
            get {
                return ResourceManager.GetString("OpenApp", resourceCulture);
            }
        }
        
        public static string OpenAppExampleFormat {
            get {
                return ResourceManager.GetString("OpenAppExampleFormat", resourceCulture);
            }
        }
        
        public static string OpenBrowser {
            get {
                return ResourceManager.GetString("OpenBrowser", resourceCulture);
            }
        }
        
        public static string OpenDetails {
            get {
                return ResourceManager.GetString("OpenDetails", resourceCulture);
            }
        }
        
        public static string Opened {
            get {
                return ResourceManager.GetString("Opened", resourceCulture);
            }
        }
        
        public static string OpenedSensor {
            get {
                return ResourceManager.GetString("OpenedSensor", resourceCulture);
            }
        }
        
        public static string OpenExternally {
            get {
                return ResourceManager.GetString("OpenExternally", resourceCulture);
            }
        }
        
        public static string OpenFile {
            get {
                return ResourceManager.GetString("OpenFile", resourceCulture);
            }
        }
        
        public static string OpenInANewWindow {
            get {
                return ResourceManager.GetString("OpenInANewWindow", resourceCulture);
            }
        }
        
        public static string Opening {
            get {
                return ResourceManager.GetString("Opening", resourceCulture);
            }
        }
        
        public static string OpeningAggregatedTrend {
            get {
                return ResourceManager.GetString("OpeningAggregatedTrend", resourceCulture);
            }
        }
        
        public static string OpeningAppMessage {
            get {
                return ResourceManager.GetString("OpeningAppMessage", resourceCulture);
            }
        }
        
        public static string OpeningBargraph {
            get {
                return ResourceManager.GetString("OpeningBargraph", resourceCulture);
            }
        }
        
        public static string OpeningBoxPlot {
            get {
                return ResourceManager.GetString("OpeningBoxPlot", resourceCulture);
            }
        }
        
        public static string OpeningBoxPlotMessage {
            get {
                return ResourceManager.GetString("OpeningBoxPlotMessage", resourceCulture);
            }
        }
        
        public static string OpeningCpaControlTrendMessage {
            get {
                return ResourceManager.GetString("OpeningCpaControlTrendMessage", resourceCulture);
            }
        }
        
        public static string OpeningCpaTreeMessage {
            get {
                return ResourceManager.GetString("OpeningCpaTreeMessage", resourceCulture);
            }
        }
        
        public static string OpeningCpaTrendMessage {
            get {
                return ResourceManager.GetString("OpeningCpaTrendMessage", resourceCulture);
            }
        }
        
        public static string OpeningDashboard {
            get {
                return ResourceManager.GetString("OpeningDashboard", resourceCulture);
            }
        }
        
        public static string OpeningGroupedTrend {
            get {
                return ResourceManager.GetString("OpeningGroupedTrend", resourceCulture);
            }
        }
        
        public static string OpeningHeatMap {
            get {
                return ResourceManager.GetString("OpeningHeatMap", resourceCulture);
            }
        }
        
        public static string OpeningHistogram {
            get {
                return ResourceManager.GetString("OpeningHistogram", resourceCulture);
            }
        }
        
        public static string OpeningHistogramMessage {
            get {
                return ResourceManager.GetString("OpeningHistogramMessage", resourceCulture);
            }
        }
        
        public static string OpeningMinMaxMessage {
            get {
                return ResourceManager.GetString("OpeningMinMaxMessage", resourceCulture);
            }
        }
        
        public static string OpeningNumeric {
            get {
                return ResourceManager.GetString("OpeningNumeric", resourceCulture);
            }
        }
        
        public static string OpeningStatisticBasedOnSetpoint {
            get {
                return ResourceManager.GetString("OpeningStatisticBasedOnSetpoint", resourceCulture);
            }
        }
        
        public static string OpeningTrend {
            get {
                return ResourceManager.GetString("OpeningTrend", resourceCulture);
            }
        }
        
        public static string OpeningTrendMessageFormat {
            get {
                return ResourceManager.GetString("OpeningTrendMessageFormat", resourceCulture);
            }
        }
        
        public static string OpenLink {
            get {
                return ResourceManager.GetString("OpenLink", resourceCulture);
            }
        }
        
        public static string OpenListInBargraph {
            get {
                return ResourceManager.GetString("OpenListInBargraph", resourceCulture);
            }
        }
        
        public static string OpenListInDashboard {
            get {
                return ResourceManager.GetString("OpenListInDashboard", resourceCulture);
            }
        }
        
        public static string OpenListInHeatMap {
            get {
                return ResourceManager.GetString("OpenListInHeatMap", resourceCulture);
            }
        }
        
        public static string OpenListInNumeric {
            get {
                return ResourceManager.GetString("OpenListInNumeric", resourceCulture);
            }
        }
        
        public static string OpenListInTrend {
            get {
                return ResourceManager.GetString("OpenListInTrend", resourceCulture);
            }
        }
        
        public static string OpenLoop {
            get {
                return ResourceManager.GetString("OpenLoop", resourceCulture);
            }
        }
        
        public static string OpenMeetings {
            get {
                return ResourceManager.GetString("OpenMeetings", resourceCulture);
            }
        }
        
        public static string OpenMiningModelDetails {
            get {
                return ResourceManager.GetString("OpenMiningModelDetails", resourceCulture);
            }
        }
        
        public static string OpenModelNewTab {
            get {
                return ResourceManager.GetString("OpenModelNewTab", resourceCulture);
            }
        }
        
        public static string OpenOnLinkedApp {
            get {
                return ResourceManager.GetString("OpenOnLinkedApp", resourceCulture);
            }
        }
        
        public static string OpenRoutes {
            get {
                return ResourceManager.GetString("OpenRoutes", resourceCulture);
            }
        }
        
        public static string OpenStatus {
            get {
                return ResourceManager.GetString("OpenStatus", resourceCulture);
            }
        }
        
        public static string OpenTrend {
            get {
                return ResourceManager.GetString("OpenTrend", resourceCulture);
            }
        }
        
        public static string OpenWizardToCreateMiningModelBasedOnThisOne {
            get {
                return ResourceManager.GetString("OpenWizardToCreateMiningModelBasedOnThisOne", resourceCulture);
            }
        }
        
        public static string OpenWizardToEditMiningModel {
            get {
                return ResourceManager.GetString("OpenWizardToEditMiningModel", resourceCulture);
            }
        }
        
        public static string Operational {
            get {
                return ResourceManager.GetString("Operational", resourceCulture);
            }
        }
        
        public static string OperationalArea {
            get {
                return ResourceManager.GetString("OperationalArea", resourceCulture);
            }
        }
        
        public static string OperationalFactor {
            get {
                return ResourceManager.GetString("OperationalFactor", resourceCulture);
            }
        }
        
        public static string OperationalStatus {
            get {
                return ResourceManager.GetString("OperationalStatus", resourceCulture);
            }
        }
        
        public static string OperationalSystem {
            get {
                return ResourceManager.GetString("OperationalSystem", resourceCulture);
            }
        }
        
        public static string OperationalTime {
            get {
                return ResourceManager.GetString("OperationalTime", resourceCulture);
            }
        }
        
        public static string OperationAndMaintenance {
            get {
                return ResourceManager.GetString("OperationAndMaintenance", resourceCulture);
            }
        }
        
        public static string OperationLimitTag {
            get {
                return ResourceManager.GetString("OperationLimitTag", resourceCulture);
            }
        }
        
        public static string OperationPercentage {
            get {
                return ResourceManager.GetString("OperationPercentage", resourceCulture);
            }
        }
        
        public static string OperationsManagement {
            get {
                return ResourceManager.GetString("OperationsManagement", resourceCulture);
            }
        }
        
        public static string OperationTime {
            get {
                return ResourceManager.GetString("OperationTime", resourceCulture);
            }
        }
        
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        public static string OperatorsActions {
            get {
                return ResourceManager.GetString("OperatorsActions", resourceCulture);
            }
        }
        
        public static string OperatorWorkplace {
            get {
                return ResourceManager.GetString("OperatorWorkplace", resourceCulture);
            }
        }
        
        public static string QuavenoConnector {
            get {
                return ResourceManager.GetString("QuavenoConnector", resourceCulture);
            }
        }
        
        public static string QuavenoConnectorMainFolder {
            get {
                return ResourceManager.GetString("QuavenoConnectorMainFolder", resourceCulture);
            }
        }
        
        public static string QuavenoConnectorUsername {
            get {
                return ResourceManager.GetString("QuavenoConnectorUsername", resourceCulture);
            }
        }
        
        public static string Opportunities {
            get {
                return ResourceManager.GetString("Opportunities", resourceCulture);
            }
        }
        
        public static string Opportunity {
            get {
                return ResourceManager.GetString("Opportunity", resourceCulture);
            }
        }
        
        public static string OpportunityGap {
            get {
                return ResourceManager.GetString("OpportunityGap", resourceCulture);
            }
        }
        
        public static string OpportunityGapEnabled {
            get {
                return ResourceManager.GetString("OpportunityGapEnabled", resourceCulture);
            }
        }
        
        public static string QuavenoService {
            get {
                return ResourceManager.GetString("QuavenoService", resourceCulture);
            }
        }
        
        public static string QuavenoServiceJobs {
            get {
                return ResourceManager.GetString("QuavenoServiceJobs", resourceCulture);
            }
        }
        
        public static string QuavenoServiceJobsUsername {
            get {
                return ResourceManager.GetString("QuavenoServiceJobsUsername", resourceCulture);
            }
        }
        
        public static string QuavenoServicePythonProcessor {
            get {
                return ResourceManager.GetString("QuavenoServicePythonProcessor", resourceCulture);
            }
        }
        
        public static string QuavenoServiceUsername {
            get {
                return ResourceManager.GetString("QuavenoServiceUsername", resourceCulture);
            }
        }
        
        public static string QuavenoUiTitle {
            get {
                return ResourceManager.GetString("QuavenoUiTitle", resourceCulture);
            }
        }
        
        public static string OptimizationCycle {
            get {
                return ResourceManager.GetString("OptimizationCycle", resourceCulture);
            }
        }
        
        public static string OptimizationTimeSec {
            get {
                return ResourceManager.GetString("OptimizationTimeSec", resourceCulture);
            }
        }
        
        public static string OptimizerConfiguration {
            get {
                return ResourceManager.GetString("OptimizerConfiguration", resourceCulture);
            }
        }
        
        public static string Option {
            get {
                return ResourceManager.GetString("Option", resourceCulture);
            }
        }
        
        public static string Optional {
            get {
                return ResourceManager.GetString("Optional", resourceCulture);
            }
        }
        
        public static string OptionalDuration {
            get {
                return ResourceManager.GetString("OptionalDuration", resourceCulture);
            }
        }
        
        public static string OptionalLectures {
            get {
                return ResourceManager.GetString("OptionalLectures", resourceCulture);
            }
        }
        
        public static string OptionDetail {
            get {
                return ResourceManager.GetString("OptionDetail", resourceCulture);
            }
        }
        
        public static string OptionDetailsFactor {
            get {
                return ResourceManager.GetString("OptionDetailsFactor", resourceCulture);
            }
        }
        
        public static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        public static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        public static string OrderNotImported {
            get {
                return ResourceManager.GetString("OrderNotImported", resourceCulture);
            }
        }
        
        public static string Ordinal {
            get {
                return ResourceManager.GetString("Ordinal", resourceCulture);
            }
        }
        
        public static string OrganizationChart {
            get {
                return ResourceManager.GetString("OrganizationChart", resourceCulture);
            }
        }
        
        public static string Orientation {
            get {
                return ResourceManager.GetString("Orientation", resourceCulture);
            }
        }
        
        public static string Oscilation {
            get {
                return ResourceManager.GetString("Oscilation", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        public static string OtherEvents {
            get {
                return ResourceManager.GetString("OtherEvents", resourceCulture);
            }
        }
        
        public static string OtherProcessesMemoryUsage {
            get {
                return ResourceManager.GetString("OtherProcessesMemoryUsage", resourceCulture);
            }
        }
        
        public static string Others {
            get {
                return ResourceManager.GetString("Others", resourceCulture);
            }
        }
        
        public static string OtorioRam2Integration {
            get {
                return ResourceManager.GetString("OtorioRam2Integration", resourceCulture);
            }
        }
        
        public static string Ounce {
            get {
                return ResourceManager.GetString("Ounce", resourceCulture);
            }
        }
        
        public static string OunceForce {
            get {
                return ResourceManager.GetString("OunceForce", resourceCulture);
            }
        }
        
        public static string OunceForceFoot {
            get {
                return ResourceManager.GetString("OunceForceFoot", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerGallon_UK {
            get {
                return ResourceManager.GetString("OunceForceFootPerGallon_UK", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerGallon_US {
            get {
                return ResourceManager.GetString("OunceForceFootPerGallon_US", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerHour {
            get {
                return ResourceManager.GetString("OunceForceFootPerHour", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerMinute {
            get {
                return ResourceManager.GetString("OunceForceFootPerMinute", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerOunce {
            get {
                return ResourceManager.GetString("OunceForceFootPerOunce", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForceFootPerOunceDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("OunceForceFootPerOunceDegreeRankine", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerPound {
            get {
                return ResourceManager.GetString("OunceForceFootPerPound", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForceFootPerPoundDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("OunceForceFootPerPoundDegreeRankine", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerSecond {
            get {
                return ResourceManager.GetString("OunceForceFootPerSecond", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerTon_long {
            get {
                return ResourceManager.GetString("OunceForceFootPerTon_long", resourceCulture);
            }
        }
        
        public static string OunceForceFootPerTon_short {
            get {
                return ResourceManager.GetString("OunceForceFootPerTon_short", resourceCulture);
            }
        }
        
        public static string OunceForceFootSquareSecond {
            get {
                return ResourceManager.GetString("OunceForceFootSquareSecond", resourceCulture);
            }
        }
        
        public static string OunceForceHourPerSquareFoot {
            get {
                return ResourceManager.GetString("OunceForceHourPerSquareFoot", resourceCulture);
            }
        }
        
        public static string OunceForceHourPerSquareInch {
            get {
                return ResourceManager.GetString("OunceForceHourPerSquareInch", resourceCulture);
            }
        }
        
        public static string OunceForceInch {
            get {
                return ResourceManager.GetString("OunceForceInch", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerGallon_UK {
            get {
                return ResourceManager.GetString("OunceForceInchPerGallon_UK", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerGallon_US {
            get {
                return ResourceManager.GetString("OunceForceInchPerGallon_US", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerHour {
            get {
                return ResourceManager.GetString("OunceForceInchPerHour", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerMinute {
            get {
                return ResourceManager.GetString("OunceForceInchPerMinute", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerOunce {
            get {
                return ResourceManager.GetString("OunceForceInchPerOunce", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForceInchPerOunceDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("OunceForceInchPerOunceDegreeRankine", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerPound {
            get {
                return ResourceManager.GetString("OunceForceInchPerPound", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForceInchPerPoundDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("OunceForceInchPerPoundDegreeRankine", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerSecond {
            get {
                return ResourceManager.GetString("OunceForceInchPerSecond", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerTon_long {
            get {
                return ResourceManager.GetString("OunceForceInchPerTon_long", resourceCulture);
            }
        }
        
        public static string OunceForceInchPerTon_short {
            get {
                return ResourceManager.GetString("OunceForceInchPerTon_short", resourceCulture);
            }
        }
        
        public static string OunceForceInchSquareSecond {
            get {
                return ResourceManager.GetString("OunceForceInchSquareSecond", resourceCulture);
            }
        }
        
        public static string OunceForceMinutePerSquareFoot {
            get {
                return ResourceManager.GetString("OunceForceMinutePerSquareFoot", resourceCulture);
            }
        }
        
        public static string OunceForceMinutePerSquareInch {
            get {
                return ResourceManager.GetString("OunceForceMinutePerSquareInch", resourceCulture);
            }
        }
        
        public static string OunceForcePerFoot {
            get {
                return ResourceManager.GetString("OunceForcePerFoot", resourceCulture);
            }
        }
        
        public static string OunceForcePerHourDegreeFahrenheit {
            get {
                return ResourceManager.GetString("OunceForcePerHourDegreeFahrenheit", resourceCulture);
            }
        }
        
        public static string OunceForcePerHourFoot {
            get {
                return ResourceManager.GetString("OunceForcePerHourFoot", resourceCulture);
            }
        }
    }
}
