namespace GalraTec {
    public partial class Strings {

        public static string ChatConnectionErrorMessage {
            get {
                return ResourceManager.GetString("ChatConnectionErrorMessage", resourceCulture);
            }
        }

        public static string Chattering {
            get {
                return ResourceManager.GetString("Chattering", resourceCulture);
            }
        }

        public static string ChatteringAlarms {
            get {
                return ResourceManager.GetString("ChatteringAlarms", resourceCulture);
            }
        }

        public static string ChatTypingMessage {
            get {
                return ResourceManager.GetString("ChatTypingMessage", resourceCulture);
            }
        }

        public static string CheckActivitiesOptionTypeForEachGroup {
            get {
                return ResourceManager.GetString("CheckActivitiesOptionTypeForEachGroup", resourceCulture);
            }
        }

        public static string CheckAll {
            get {
                return ResourceManager.GetString("CheckAll", resourceCulture);
            }
        }

        public static string CheckDataAgain {
            get {
                return ResourceManager.GetString("CheckDataAgain", resourceCulture);
            }
        }

        public static string CheckedTrueUncheckedFalse {
            get {
                return ResourceManager.GetString("CheckedTrueUncheckedFalse", resourceCulture);
            }
        }

        public static string CheckList {
            get {
                return ResourceManager.GetString("CheckList", resourceCulture);
            }
        }

        public static string ChecklistCreationStatus {
            get {
                return ResourceManager.GetString("ChecklistCreationStatus", resourceCulture);
            }
        }

        public static string ChecklistItem {
            get {
                return ResourceManager.GetString("ChecklistItem", resourceCulture);
            }
        }

        public static string CheckListManager {
            get {
                return ResourceManager.GetString("CheckListManager", resourceCulture);
            }
        }

        public static string ChecklistOption {
            get {
                return ResourceManager.GetString("ChecklistOption", resourceCulture);
            }
        }

        public static string ChecklistOptionItem {
            get {
                return ResourceManager.GetString("ChecklistOptionItem", resourceCulture);
            }
        }

        public static string CheckListOptionsManager {
            get {
                return ResourceManager.GetString("CheckListOptionsManager", resourceCulture);
            }
        }

        public static string ChecklistReports {
            get {
                return ResourceManager.GetString("ChecklistReports", resourceCulture);
            }
        }

        public static string Checklists {
            get {
                return ResourceManager.GetString("Checklists", resourceCulture);
            }
        }

        public static string CheckYourAxisTagConfig {
            get {
                return ResourceManager.GetString("CheckYourAxisTagConfig", resourceCulture);
            }
        }

        public static string CheckYourSensorBatteryConfig {
            get {
                return ResourceManager.GetString("CheckYourSensorBatteryConfig", resourceCulture);
            }
        }

        public static string CheckYourSensorKPIConfig {
            get {
                return ResourceManager.GetString("CheckYourSensorKPIConfig", resourceCulture);
            }
        }

        public static string ChipFeed {
            get {
                return ResourceManager.GetString("ChipFeed", resourceCulture);
            }
        }

        public static string ChipperCurrentCurve {
            get {
                return ResourceManager.GetString("ChipperCurrentCurve", resourceCulture);
            }
        }

        public static string ChipperCurrentHighLimit {
            get {
                return ResourceManager.GetString("ChipperCurrentHighLimit", resourceCulture);
            }
        }

        public static string ChipperCurrentLowLimit {
            get {
                return ResourceManager.GetString("ChipperCurrentLowLimit", resourceCulture);
            }
        }

        public static string ChipperLine {
            get {
                return ResourceManager.GetString("ChipperLine", resourceCulture);
            }
        }

        public static string ChooseColumns {
            get {
                return ResourceManager.GetString("ChooseColumns", resourceCulture);
            }
        }

        public static string ChooseModelType {
            get {
                return ResourceManager.GetString("ChooseModelType", resourceCulture);
            }
        }

        public static string ChooseTheDatabase {
            get {
                return ResourceManager.GetString("ChooseTheDatabase", resourceCulture);
            }
        }

        public static string ChooseWhatDriveDoYouWantToInstall {
            get {
                return ResourceManager.GetString("ChooseWhatDriveDoYouWantToInstall", resourceCulture);
            }
        }

        public static string ChooseYourFeatures {
            get {
                return ResourceManager.GetString("ChooseYourFeatures", resourceCulture);
            }
        }

        public static string CHU {
            get {
                return ResourceManager.GetString("CHU", resourceCulture);
            }
        }

        public static string CHUPerCubicFoot {
            get {
                return ResourceManager.GetString("CHUPerCubicFoot", resourceCulture);
            }
        }

        public static string CHUPerCubicInch {
            get {
                return ResourceManager.GetString("CHUPerCubicInch", resourceCulture);
            }
        }

        public static string CHUPerGallon_UK {
            get {
                return ResourceManager.GetString("CHUPerGallon_UK", resourceCulture);
            }
        }

        public static string CHUPerGallon_US {
            get {
                return ResourceManager.GetString("CHUPerGallon_US", resourceCulture);
            }
        }

        public static string CHUPerHour {
            get {
                return ResourceManager.GetString("CHUPerHour", resourceCulture);
            }
        }

        public static string CHUPerHourFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerHourFootDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerHourInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerHourInchDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerHourSquareFoot {
            get {
                return ResourceManager.GetString("CHUPerHourSquareFoot", resourceCulture);
            }
        }

        public static string CHUPerHourSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerHourSquareFootDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerHourSquareInch {
            get {
                return ResourceManager.GetString("CHUPerHourSquareInch", resourceCulture);
            }
        }

        public static string CHUPerHourSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerHourSquareInchDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerMinute {
            get {
                return ResourceManager.GetString("CHUPerMinute", resourceCulture);
            }
        }

        public static string CHUPerMinuteSquareFoot {
            get {
                return ResourceManager.GetString("CHUPerMinuteSquareFoot", resourceCulture);
            }
        }

        public static string CHUPerMinuteSquareInch {
            get {
                return ResourceManager.GetString("CHUPerMinuteSquareInch", resourceCulture);
            }
        }

        public static string CHUPerOunce {
            get {
                return ResourceManager.GetString("CHUPerOunce", resourceCulture);
            }
        }

        public static string CHUPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerOunceDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("CHUPerOunceDegreeRankine", resourceCulture);
            }
        }

        public static string CHUPerPound {
            get {
                return ResourceManager.GetString("CHUPerPound", resourceCulture);
            }
        }

        public static string CHUPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerPoundDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("CHUPerPoundDegreeRankine", resourceCulture);
            }
        }

        public static string CHUPerSecond {
            get {
                return ResourceManager.GetString("CHUPerSecond", resourceCulture);
            }
        }

        public static string CHUPerSecondFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerSecondFootDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerSecondInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerSecondInchDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerSecondSquareFoot {
            get {
                return ResourceManager.GetString("CHUPerSecondSquareFoot", resourceCulture);
            }
        }

        public static string CHUPerSecondSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerSecondSquareFootDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerSecondSquareInch {
            get {
                return ResourceManager.GetString("CHUPerSecondSquareInch", resourceCulture);
            }
        }

        public static string CHUPerSecondSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("CHUPerSecondSquareInchDegreeFahrenheit", resourceCulture);
            }
        }

        public static string CHUPerSquareFoot {
            get {
                return ResourceManager.GetString("CHUPerSquareFoot", resourceCulture);
            }
        }

        public static string CHUPerSquareInch {
            get {
                return ResourceManager.GetString("CHUPerSquareInch", resourceCulture);
            }
        }

        public static string CHUPerTon_long {
            get {
                return ResourceManager.GetString("CHUPerTon_long", resourceCulture);
            }
        }

        public static string CHUPerTon_short {
            get {
                return ResourceManager.GetString("CHUPerTon_short", resourceCulture);
            }
        }

        public static string CircularCentimeter {
            get {
                return ResourceManager.GetString("CircularCentimeter", resourceCulture);
            }
        }

        public static string CircularFoot {
            get {
                return ResourceManager.GetString("CircularFoot", resourceCulture);
            }
        }

        public static string CircularInch {
            get {
                return ResourceManager.GetString("CircularInch", resourceCulture);
            }
        }

        public static string CircularKilometer {
            get {
                return ResourceManager.GetString("CircularKilometer", resourceCulture);
            }
        }

        public static string CircularMeter {
            get {
                return ResourceManager.GetString("CircularMeter", resourceCulture);
            }
        }

        public static string CircularMil {
            get {
                return ResourceManager.GetString("CircularMil", resourceCulture);
            }
        }

        public static string CircularMile {
            get {
                return ResourceManager.GetString("CircularMile", resourceCulture);
            }
        }

        public static string CircularMillimeter {
            get {
                return ResourceManager.GetString("CircularMillimeter", resourceCulture);
            }
        }

        public static string CircularYard {
            get {
                return ResourceManager.GetString("CircularYard", resourceCulture);
            }
        }

        public static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }

        public static string Class {
            get {
                return ResourceManager.GetString("Class", resourceCulture);
            }
        }

        public static string Classic {
            get {
                return ResourceManager.GetString("Classic", resourceCulture);
            }
        }

        public static string Classification {
            get {
                return ResourceManager.GetString("Classification", resourceCulture);
            }
        }

        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }

        public static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }

        public static string ClearAllFormatting {
            get {
                return ResourceManager.GetString("ClearAllFormatting", resourceCulture);
            }
        }

        public static string ClearCache {
            get {
                return ResourceManager.GetString("ClearCache", resourceCulture);
            }
        }

        public static string ClearFormatting {
            get {
                return ResourceManager.GetString("ClearFormatting", resourceCulture);
            }
        }

        public static string ClearGraph {
            get {
                return ResourceManager.GetString("ClearGraph", resourceCulture);
            }
        }

        public static string ClearModel {
            get {
                return ResourceManager.GetString("ClearModel", resourceCulture);
            }
        }

        public static string ClearResults {
            get {
                return ResourceManager.GetString("ClearResults", resourceCulture);
            }
        }

        public static string ClearSelection {
            get {
                return ResourceManager.GetString("ClearSelection", resourceCulture);
            }
        }

        public static string ClearSheet {
            get {
                return ResourceManager.GetString("ClearSheet", resourceCulture);
            }
        }

        public static string ClearStatistics {
            get {
                return ResourceManager.GetString("ClearStatistics", resourceCulture);
            }
        }

        public static string Clipboard {
            get {
                return ResourceManager.GetString("Clipboard", resourceCulture);
            }
        }

        public static string ClO2 {
            get {
                return ResourceManager.GetString("ClO2", resourceCulture);
            }
        }

        public static string Clone {
            get {
                return ResourceManager.GetString("Clone", resourceCulture);
            }
        }

        public static string Cloning {
            get {
                return ResourceManager.GetString("Cloning", resourceCulture);
            }
        }

        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        public static string CloseAllTabs {
            get {
                return ResourceManager.GetString("CloseAllTabs", resourceCulture);
            }
        }

        public static string CloseAllTabsExceptThisOne {
            get {
                return ResourceManager.GetString("CloseAllTabsExceptThisOne", resourceCulture);
            }
        }

        public static string CloseAllTabsToTheRight {
            get {
                return ResourceManager.GetString("CloseAllTabsToTheRight", resourceCulture);
            }
        }

        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }

        public static string ClosedLoop {
            get {
                return ResourceManager.GetString("ClosedLoop", resourceCulture);
            }
        }

        public static string ClosedSensor {
            get {
                return ResourceManager.GetString("ClosedSensor", resourceCulture);
            }
        }

        public static string ClosedTasks {
            get {
                return ResourceManager.GetString("ClosedTasks", resourceCulture);
            }
        }

        public static string ClosedTimestamp {
            get {
                return ResourceManager.GetString("ClosedTimestamp", resourceCulture);
            }
        }

        public static string CloseFeedback {
            get {
                return ResourceManager.GetString("CloseFeedback", resourceCulture);
            }
        }

        public static string Closing {
            get {
                return ResourceManager.GetString("Closing", resourceCulture);
            }
        }

        public static string ClosingOk {
            get {
                return ResourceManager.GetString("ClosingOk", resourceCulture);
            }
        }

        public static string Cluster {
            get {
                return ResourceManager.GetString("Cluster", resourceCulture);
            }
        }

        public static string Cluster1 {
            get {
                return ResourceManager.GetString("Cluster1", resourceCulture);
            }
        }

        public static string ClusterCount {
            get {
                return ResourceManager.GetString("ClusterCount", resourceCulture);
            }
        }

        public static string Clustering {
            get {
                return ResourceManager.GetString("Clustering", resourceCulture);
            }
        }

        public static string ClusteringDetails {
            get {
                return ResourceManager.GetString("ClusteringDetails", resourceCulture);
            }
        }

        public static string ClusteringMethod {
            get {
                return ResourceManager.GetString("ClusteringMethod", resourceCulture);
            }
        }

        public static string ClusterProfiles {
            get {
                return ResourceManager.GetString("ClusterProfiles", resourceCulture);
            }
        }

        public static string ClusterSize {
            get {
                return ResourceManager.GetString("ClusterSize", resourceCulture);
            }
        }

        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }

        public static string CodeVersion {
            get {
                return ResourceManager.GetString("CodeVersion", resourceCulture);
            }
        }

        public static string CoilMonitoring {
            get {
                return ResourceManager.GetString("CoilMonitoring", resourceCulture);
            }
        }

        public static string ColdDeploy {
            get {
                return ResourceManager.GetString("ColdDeploy", resourceCulture);
            }
        }

        public static string Collapse {
            get {
                return ResourceManager.GetString("Collapse", resourceCulture);
            }
        }

        public static string CollapseAll {
            get {
                return ResourceManager.GetString("CollapseAll", resourceCulture);
            }
        }

        public static string CollectedTagValues {
            get {
                return ResourceManager.GetString("CollectedTagValues", resourceCulture);
            }
        }

        public static string Collector {
            get {
                return ResourceManager.GetString("Collector", resourceCulture);
            }
        }

        public static string Color {
            get {
                return ResourceManager.GetString("Color", resourceCulture);
            }
        }

        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }

        public static string ColumnBypassFilters {
            get {
                return ResourceManager.GetString("ColumnBypassFilters", resourceCulture);
            }
        }

        public static string ColumnDefinition {
            get {
                return ResourceManager.GetString("ColumnDefinition", resourceCulture);
            }
        }

        public static string ColumnDefinitionAuto {
            get {
                return ResourceManager.GetString("ColumnDefinitionAuto", resourceCulture);
            }
        }

        public static string ColumnDefinitionCustomName {
            get {
                return ResourceManager.GetString("ColumnDefinitionCustomName", resourceCulture);
            }
        }

        public static string ColumnDefinitionIndexPosition {
            get {
                return ResourceManager.GetString("ColumnDefinitionIndexPosition", resourceCulture);
            }
        }

        public static string ColumnMapDefinition {
            get {
                return ResourceManager.GetString("ColumnMapDefinition", resourceCulture);
            }
        }

        public static string ColumnOffset {
            get {
                return ResourceManager.GetString("ColumnOffset", resourceCulture);
            }
        }

        public static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }

        public static string ColumnsTotalsPositioning {
            get {
                return ResourceManager.GetString("ColumnsTotalsPositioning", resourceCulture);
            }
        }

        public static string CombinationPossible {
            get {
                return ResourceManager.GetString("CombinationPossible", resourceCulture);
            }
        }

        public static string CombinationUnique {
            get {
                return ResourceManager.GetString("CombinationUnique", resourceCulture);
            }
        }

        public static string CombineMode {
            get {
                return ResourceManager.GetString("CombineMode", resourceCulture);
            }
        }

        public static string ComingSoon {
            get {
                return ResourceManager.GetString("ComingSoon", resourceCulture);
            }
        }

        public static string Command {
            get {
                return ResourceManager.GetString("Command", resourceCulture);
            }
        }

        public static string Commands {
            get {
                return ResourceManager.GetString("Commands", resourceCulture);
            }
        }

        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }

        public static string CommentCannotBeNull {
            get {
                return ResourceManager.GetString("CommentCannotBeNull", resourceCulture);
            }
        }

        public static string CommentedOnYourPost {
            get {
                return ResourceManager.GetString("CommentedOnYourPost", resourceCulture);
            }
        }

        public static string CommentRequired {
            get {
                return ResourceManager.GetString("CommentRequired", resourceCulture);
            }
        }

        public static string Comments {
            get {
                return ResourceManager.GetString("Comments", resourceCulture);
            }
        }

        public static string CommentType {
            get {
                return ResourceManager.GetString("CommentType", resourceCulture);
            }
        }

        public static string Commissioning {
            get {
                return ResourceManager.GetString("Commissioning", resourceCulture);
            }
        }

        public static string CommissioningShutdown {
            get {
                return ResourceManager.GetString("CommissioningShutdown", resourceCulture);
            }
        }

        public static string CommunicationEnabled {
            get {
                return ResourceManager.GetString("CommunicationEnabled", resourceCulture);
            }
        }

        public static string Communications {
            get {
                return ResourceManager.GetString("Communications", resourceCulture);
            }
        }

        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }

        public static string Comparation {
            get {
                return ResourceManager.GetString("Comparation", resourceCulture);
            }
        }

        public static string Compare_ChangeDetection_Deadband {
            get {
                return ResourceManager.GetString("Compare_ChangeDetection_Deadband", resourceCulture);
            }
        }

        public static string Compare_ChangeDetection_Error {
            get {
                return ResourceManager.GetString("Compare_ChangeDetection_Error", resourceCulture);
            }
        }

        public static string Compare_ChangeDetection_In {
            get {
                return ResourceManager.GetString("Compare_ChangeDetection_In", resourceCulture);
            }
        }

        public static string Compare_ChangeDetection_Mode {
            get {
                return ResourceManager.GetString("Compare_ChangeDetection_Mode", resourceCulture);
            }
        }

        public static string Compare_ChangeDetection_Out {
            get {
                return ResourceManager.GetString("Compare_ChangeDetection_Out", resourceCulture);
            }
        }

        public static string Compare_CrossingDetection_In1 {
            get {
                return ResourceManager.GetString("Compare_CrossingDetection_In1", resourceCulture);
            }
        }

        public static string Compare_CrossingDetection_In2 {
            get {
                return ResourceManager.GetString("Compare_CrossingDetection_In2", resourceCulture);
            }
        }

        public static string Compare_CrossingDetection_Out {
            get {
                return ResourceManager.GetString("Compare_CrossingDetection_Out", resourceCulture);
            }
        }

        public static string Compare_DecreaseDetection_In {
            get {
                return ResourceManager.GetString("Compare_DecreaseDetection_In", resourceCulture);
            }
        }

        public static string Compare_DecreaseDetection_Out {
            get {
                return ResourceManager.GetString("Compare_DecreaseDetection_Out", resourceCulture);
            }
        }

        public static string Compare_Equal_In1 {
            get {
                return ResourceManager.GetString("Compare_Equal_In1", resourceCulture);
            }
        }

        public static string Compare_Equal_In2 {
            get {
                return ResourceManager.GetString("Compare_Equal_In2", resourceCulture);
            }
        }

        public static string Compare_Equal_Out {
            get {
                return ResourceManager.GetString("Compare_Equal_Out", resourceCulture);
            }
        }

        public static string Compare_FullComparation_Equal {
            get {
                return ResourceManager.GetString("Compare_FullComparation_Equal", resourceCulture);
            }
        }

        public static string Compare_FullComparation_Greater {
            get {
                return ResourceManager.GetString("Compare_FullComparation_Greater", resourceCulture);
            }
        }

        public static string Compare_FullComparation_GreaterOrEqual {
            get {
                return ResourceManager.GetString("Compare_FullComparation_GreaterOrEqual", resourceCulture);
            }
        }

        public static string Compare_FullComparation_In1 {
            get {
                return ResourceManager.GetString("Compare_FullComparation_In1", resourceCulture);
            }
        }

        public static string Compare_FullComparation_In2 {
            get {
                return ResourceManager.GetString("Compare_FullComparation_In2", resourceCulture);
            }
        }

        public static string Compare_FullComparation_Less {
            get {
                return ResourceManager.GetString("Compare_FullComparation_Less", resourceCulture);
            }
        }

        public static string Compare_FullComparation_LessOrEqual {
            get {
                return ResourceManager.GetString("Compare_FullComparation_LessOrEqual", resourceCulture);
            }
        }

        public static string Compare_FullComparation_NotEqual {
            get {
                return ResourceManager.GetString("Compare_FullComparation_NotEqual", resourceCulture);
            }
        }

        public static string Compare_GapCompare_Gap {
            get {
                return ResourceManager.GetString("Compare_GapCompare_Gap", resourceCulture);
            }
        }

        public static string Compare_GapCompare_In1 {
            get {
                return ResourceManager.GetString("Compare_GapCompare_In1", resourceCulture);
            }
        }

        public static string Compare_GapCompare_In2 {
            get {
                return ResourceManager.GetString("Compare_GapCompare_In2", resourceCulture);
            }
        }

        public static string Compare_GapCompare_NegativeActive {
            get {
                return ResourceManager.GetString("Compare_GapCompare_NegativeActive", resourceCulture);
            }
        }

        public static string Compare_GapCompare_NegativeGap {
            get {
                return ResourceManager.GetString("Compare_GapCompare_NegativeGap", resourceCulture);
            }
        }

        public static string Compare_GapCompare_Out {
            get {
                return ResourceManager.GetString("Compare_GapCompare_Out", resourceCulture);
            }
        }

        public static string Compare_GapCompare_PositiveActive {
            get {
                return ResourceManager.GetString("Compare_GapCompare_PositiveActive", resourceCulture);
            }
        }

        public static string Compare_GapCompare_PositiveGap {
            get {
                return ResourceManager.GetString("Compare_GapCompare_PositiveGap", resourceCulture);
            }
        }

        public static string Compare_Greater_Hysteresis {
            get {
                return ResourceManager.GetString("Compare_Greater_Hysteresis", resourceCulture);
            }
        }

        public static string Compare_Greater_In1 {
            get {
                return ResourceManager.GetString("Compare_Greater_In1", resourceCulture);
            }
        }

        public static string Compare_Greater_In2 {
            get {
                return ResourceManager.GetString("Compare_Greater_In2", resourceCulture);
            }
        }

        public static string Compare_Greater_Out {
            get {
                return ResourceManager.GetString("Compare_Greater_Out", resourceCulture);
            }
        }

        public static string Compare_GreaterOrEqual_Hysteresis {
            get {
                return ResourceManager.GetString("Compare_GreaterOrEqual_Hysteresis", resourceCulture);
            }
        }

        public static string Compare_GreaterOrEqual_In1 {
            get {
                return ResourceManager.GetString("Compare_GreaterOrEqual_In1", resourceCulture);
            }
        }

        public static string Compare_GreaterOrEqual_In2 {
            get {
                return ResourceManager.GetString("Compare_GreaterOrEqual_In2", resourceCulture);
            }
        }

        public static string Compare_GreaterOrEqual_Out {
            get {
                return ResourceManager.GetString("Compare_GreaterOrEqual_Out", resourceCulture);
            }
        }

        public static string Compare_HysteresisCompare_Error {
            get {
                return ResourceManager.GetString("Compare_HysteresisCompare_Error", resourceCulture);
            }
        }

        public static string Compare_HysteresisCompare_In {
            get {
                return ResourceManager.GetString("Compare_HysteresisCompare_In", resourceCulture);
            }
        }

        public static string Compare_HysteresisCompare_LowerLimit {
            get {
                return ResourceManager.GetString("Compare_HysteresisCompare_LowerLimit", resourceCulture);
            }
        }

        public static string Compare_HysteresisCompare_NotOut {
            get {
                return ResourceManager.GetString("Compare_HysteresisCompare_NotOut", resourceCulture);
            }
        }

        public static string Compare_HysteresisCompare_Out {
            get {
                return ResourceManager.GetString("Compare_HysteresisCompare_Out", resourceCulture);
            }
        }

        public static string Compare_HysteresisCompare_UpperLimit {
            get {
                return ResourceManager.GetString("Compare_HysteresisCompare_UpperLimit", resourceCulture);
            }
        }

        public static string Compare_IncreaseDetection_In {
            get {
                return ResourceManager.GetString("Compare_IncreaseDetection_In", resourceCulture);
            }
        }

        public static string Compare_IncreaseDetection_Out {
            get {
                return ResourceManager.GetString("Compare_IncreaseDetection_Out", resourceCulture);
            }
        }

        public static string Compare_Less_Hysteresis {
            get {
                return ResourceManager.GetString("Compare_Less_Hysteresis", resourceCulture);
            }
        }

        public static string Compare_Less_In1 {
            get {
                return ResourceManager.GetString("Compare_Less_In1", resourceCulture);
            }
        }

        public static string Compare_Less_In2 {
            get {
                return ResourceManager.GetString("Compare_Less_In2", resourceCulture);
            }
        }

        public static string Compare_Less_Out {
            get {
                return ResourceManager.GetString("Compare_Less_Out", resourceCulture);
            }
        }

        public static string Compare_LessOrEqual_Hysteresis {
            get {
                return ResourceManager.GetString("Compare_LessOrEqual_Hysteresis", resourceCulture);
            }
        }

        public static string Compare_LessOrEqual_In1 {
            get {
                return ResourceManager.GetString("Compare_LessOrEqual_In1", resourceCulture);
            }
        }

        public static string Compare_LessOrEqual_In2 {
            get {
                return ResourceManager.GetString("Compare_LessOrEqual_In2", resourceCulture);
            }
        }

        public static string Compare_LessOrEqual_Out {
            get {
                return ResourceManager.GetString("Compare_LessOrEqual_Out", resourceCulture);
            }
        }

        public static string Compare_NotEqual_In1 {
            get {
                return ResourceManager.GetString("Compare_NotEqual_In1", resourceCulture);
            }
        }

        public static string Compare_NotEqual_In2 {
            get {
                return ResourceManager.GetString("Compare_NotEqual_In2", resourceCulture);
            }
        }

        public static string Compare_NotEqual_Out {
            get {
                return ResourceManager.GetString("Compare_NotEqual_Out", resourceCulture);
            }
        }

        public static string Compare_RangeCompare_In {
            get {
                return ResourceManager.GetString("Compare_RangeCompare_In", resourceCulture);
            }
        }

        public static string Compare_RangeCompare_LowerLimit {
            get {
                return ResourceManager.GetString("Compare_RangeCompare_LowerLimit", resourceCulture);
            }
        }

        public static string Compare_RangeCompare_Out {
            get {
                return ResourceManager.GetString("Compare_RangeCompare_Out", resourceCulture);
            }
        }

        public static string Compare_RangeCompare_OutLower {
            get {
                return ResourceManager.GetString("Compare_RangeCompare_OutLower", resourceCulture);
            }
        }

        public static string Compare_RangeCompare_OutUpper {
            get {
                return ResourceManager.GetString("Compare_RangeCompare_OutUpper", resourceCulture);
            }
        }

        public static string Compare_RangeCompare_UpperLimit {
            get {
                return ResourceManager.GetString("Compare_RangeCompare_UpperLimit", resourceCulture);
            }
        }

        public static string Compare_ReversalDetection_Deadband {
            get {
                return ResourceManager.GetString("Compare_ReversalDetection_Deadband", resourceCulture);
            }
        }

        public static string Compare_ReversalDetection_Error {
            get {
                return ResourceManager.GetString("Compare_ReversalDetection_Error", resourceCulture);
            }
        }

        public static string Compare_ReversalDetection_In {
            get {
                return ResourceManager.GetString("Compare_ReversalDetection_In", resourceCulture);
            }
        }

        public static string Compare_ReversalDetection_Mode {
            get {
                return ResourceManager.GetString("Compare_ReversalDetection_Mode", resourceCulture);
            }
        }

        public static string Compare_ReversalDetection_Out {
            get {
                return ResourceManager.GetString("Compare_ReversalDetection_Out", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_Error {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_Error", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_FallbackDelay {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_FallbackDelay", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_FallbackValue1 {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_FallbackValue1", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_FallbackValue2 {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_FallbackValue2", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_HysteresisFactor {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_HysteresisFactor", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_HysteresisMode {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_HysteresisMode", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_In {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_In", resourceCulture);
            }
        }

        public static string Compare_SchmittTrigger_Multiplier {
            get {
                return ResourceManager.GetString("Compare_SchmittTrigger_Multiplier", resourceCulture);
            }
        }
    }
}
