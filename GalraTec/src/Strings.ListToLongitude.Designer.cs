namespace GalraTec {
    
    
    public partial class Strings {
        
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        public static string ListAllTags {
            get {
                return ResourceManager.GetString("ListAllTags", resourceCulture);
            }
        }
        
        public static string ListManager {
            get {
                return ResourceManager.GetString("ListManager", resourceCulture);
            }
        }
        
        public static string Lists {
            get {
                return ResourceManager.GetString("Lists", resourceCulture);
            }
        }
        
        public static string Liter {
            get {
                return ResourceManager.GetString("Liter", resourceCulture);
            }
        }
        
        public static string LiterPerDay {
            get {
                return ResourceManager.GetString("LiterPerDay", resourceCulture);
            }
        }
        
        public static string LiterPerGram {
            get {
                return ResourceManager.GetString("LiterPerGram", resourceCulture);
            }
        }
        
        public static string LiterPerHour {
            get {
                return ResourceManager.GetString("LiterPerHour", resourceCulture);
            }
        }
        
        public static string LiterPerKilogram {
            get {
                return ResourceManager.GetString("LiterPerKilogram", resourceCulture);
            }
        }
        
        public static string LiterPerMinute {
            get {
                return ResourceManager.GetString("LiterPerMinute", resourceCulture);
            }
        }
        
        public static string LiterPerSecond {
            get {
                return ResourceManager.GetString("LiterPerSecond", resourceCulture);
            }
        }
        
        public static string LiterPerTon {
            get {
                return ResourceManager.GetString("LiterPerTon", resourceCulture);
            }
        }
        
        public static string LiterSymbol {
            get {
                return ResourceManager.GetString("LiterSymbol", resourceCulture);
            }
        }
        
        public static string LiveSoftsensor {
            get {
                return ResourceManager.GetString("LiveSoftsensor", resourceCulture);
            }
        }
        
        public static string LiveVideo {
            get {
                return ResourceManager.GetString("LiveVideo", resourceCulture);
            }
        }
        
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        public static string LoadAssignedItems {
            get {
                return ResourceManager.GetString("LoadAssignedItems", resourceCulture);
            }
        }
        
        public static string Loaded {
            get {
                return ResourceManager.GetString("Loaded", resourceCulture);
            }
        }
        
        public static string LoadFactor {
            get {
                return ResourceManager.GetString("LoadFactor", resourceCulture);
            }
        }
        
        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        public static string LoadingClusterCharacteristics {
            get {
                return ResourceManager.GetString("LoadingClusterCharacteristics", resourceCulture);
            }
        }
        
        public static string LoadingClusterDiscriminations {
            get {
                return ResourceManager.GetString("LoadingClusterDiscriminations", resourceCulture);
            }
        }
        
        public static string LoadingClusterProfiles {
            get {
                return ResourceManager.GetString("LoadingClusterProfiles", resourceCulture);
            }
        }
        
        public static string LoadingFlattenContent {
            get {
                return ResourceManager.GetString("LoadingFlattenContent", resourceCulture);
            }
        }
        
        public static string LoadingMiningModel {
            get {
                return ResourceManager.GetString("LoadingMiningModel", resourceCulture);
            }
        }
        
        public static string LoadingSkillLegends {
            get {
                return ResourceManager.GetString("LoadingSkillLegends", resourceCulture);
            }
        }
        
        public static string LoadingSkills {
            get {
                return ResourceManager.GetString("LoadingSkills", resourceCulture);
            }
        }
        
        public static string LoadingTopContributors {
            get {
                return ResourceManager.GetString("LoadingTopContributors", resourceCulture);
            }
        }
        
        public static string LoadingTrendingTopics {
            get {
                return ResourceManager.GetString("LoadingTrendingTopics", resourceCulture);
            }
        }
        
        public static string LoadingUsers {
            get {
                return ResourceManager.GetString("LoadingUsers", resourceCulture);
            }
        }
        
        public static string LoadingUserTopHashtags {
            get {
                return ResourceManager.GetString("LoadingUserTopHashtags", resourceCulture);
            }
        }
        
        public static string LoadModel {
            get {
                return ResourceManager.GetString("LoadModel", resourceCulture);
            }
        }
        
        public static string LoadModel_ToolTip {
            get {
                return ResourceManager.GetString("LoadModel_ToolTip", resourceCulture);
            }
        }
        
        public static string LoadMorePosts {
            get {
                return ResourceManager.GetString("LoadMorePosts", resourceCulture);
            }
        }
        
        public static string LoadSqlServerStandardExpressInstaller {
            get {
                return ResourceManager.GetString("LoadSqlServerStandardExpressInstaller", resourceCulture);
            }
        }
        
        public static string LoadVariability {
            get {
                return ResourceManager.GetString("LoadVariability", resourceCulture);
            }
        }
        
        public static string Local {
            get {
                return ResourceManager.GetString("Local", resourceCulture);
            }
        }
        
        public static string LocalDataSyncRequest {
            get {
                return ResourceManager.GetString("LocalDataSyncRequest", resourceCulture);
            }
        }
        
        public static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        public static string LocationComment {
            get {
                return ResourceManager.GetString("LocationComment", resourceCulture);
            }
        }
        
        public static string LocationGroup {
            get {
                return ResourceManager.GetString("LocationGroup", resourceCulture);
            }
        }
        
        public static string LocationSameAsProject {
            get {
                return ResourceManager.GetString("LocationSameAsProject", resourceCulture);
            }
        }
        
        public static string Locked {
            get {
                return ResourceManager.GetString("Locked", resourceCulture);
            }
        }
        
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        public static string LogAvailabilityLosses {
            get {
                return ResourceManager.GetString("LogAvailabilityLosses", resourceCulture);
            }
        }
        
        public static string LogBook {
            get {
                return ResourceManager.GetString("LogBook", resourceCulture);
            }
        }
        
        public static string LogBookEarPointsBasicRule {
            get {
                return ResourceManager.GetString("LogBookEarPointsBasicRule", resourceCulture);
            }
        }
        
        public static string LogbookGroups {
            get {
                return ResourceManager.GetString("LogbookGroups", resourceCulture);
            }
        }
        
        public static string LogbookList {
            get {
                return ResourceManager.GetString("LogbookList", resourceCulture);
            }
        }
        
        public static string LogbookNewsFeed {
            get {
                return ResourceManager.GetString("LogbookNewsFeed", resourceCulture);
            }
        }
        
        public static string LogbookRatingLegend {
            get {
                return ResourceManager.GetString("LogbookRatingLegend", resourceCulture);
            }
        }
        
        public static string LogbookUserInfluenceConcept {
            get {
                return ResourceManager.GetString("LogbookUserInfluenceConcept", resourceCulture);
            }
        }
        
        public static string LogFolder {
            get {
                return ResourceManager.GetString("LogFolder", resourceCulture);
            }
        }
        
        public static string LogGapToGoal {
            get {
                return ResourceManager.GetString("LogGapToGoal", resourceCulture);
            }
        }
        
        public static string LoggingIn {
            get {
                return ResourceManager.GetString("LoggingIn", resourceCulture);
            }
        }
        
        public static string Logic {
            get {
                return ResourceManager.GetString("Logic", resourceCulture);
            }
        }
        
        public static string Logic_AND_In1 {
            get {
                return ResourceManager.GetString("Logic_AND_In1", resourceCulture);
            }
        }
        
        public static string Logic_AND_In2 {
            get {
                return ResourceManager.GetString("Logic_AND_In2", resourceCulture);
            }
        }
        
        public static string Logic_AND_In3 {
            get {
                return ResourceManager.GetString("Logic_AND_In3", resourceCulture);
            }
        }
        
        public static string Logic_AND_In4 {
            get {
                return ResourceManager.GetString("Logic_AND_In4", resourceCulture);
            }
        }
        
        public static string Logic_AND_In5 {
            get {
                return ResourceManager.GetString("Logic_AND_In5", resourceCulture);
            }
        }
        
        public static string Logic_AND_In6 {
            get {
                return ResourceManager.GetString("Logic_AND_In6", resourceCulture);
            }
        }
        
        public static string Logic_AND_In7 {
            get {
                return ResourceManager.GetString("Logic_AND_In7", resourceCulture);
            }
        }
        
        public static string Logic_AND_In8 {
            get {
                return ResourceManager.GetString("Logic_AND_In8", resourceCulture);
            }
        }
        
        public static string Logic_AND_Out {
            get {
                return ResourceManager.GetString("Logic_AND_Out", resourceCulture);
            }
        }
        
        public static string Logic_AND2_In1 {
            get {
                return ResourceManager.GetString("Logic_AND2_In1", resourceCulture);
            }
        }
        
        public static string Logic_AND2_In2 {
            get {
                return ResourceManager.GetString("Logic_AND2_In2", resourceCulture);
            }
        }
        
        public static string Logic_AND2_Out {
            get {
                return ResourceManager.GetString("Logic_AND2_Out", resourceCulture);
            }
        }
        
        public static string Logic_AND4_In1 {
            get {
                return ResourceManager.GetString("Logic_AND4_In1", resourceCulture);
            }
        }
        
        public static string Logic_AND4_In2 {
            get {
                return ResourceManager.GetString("Logic_AND4_In2", resourceCulture);
            }
        }
        
        public static string Logic_AND4_In3 {
            get {
                return ResourceManager.GetString("Logic_AND4_In3", resourceCulture);
            }
        }
        
        public static string Logic_AND4_In4 {
            get {
                return ResourceManager.GetString("Logic_AND4_In4", resourceCulture);
            }
        }
        
        public static string Logic_AND4_Out {
            get {
                return ResourceManager.GetString("Logic_AND4_Out", resourceCulture);
            }
        }
        
        public static string Logic_AndOfOrInputs_Or1In1 {
            get {
                return ResourceManager.GetString("Logic_AndOfOrInputs_Or1In1", resourceCulture);
            }
        }
        
        public static string Logic_AndOfOrInputs_Or1In2 {
            get {
                return ResourceManager.GetString("Logic_AndOfOrInputs_Or1In2", resourceCulture);
            }
        }
        
        public static string Logic_AndOfOrInputs_Or1In3 {
            get {
                return ResourceManager.GetString("Logic_AndOfOrInputs_Or1In3", resourceCulture);
            }
        }
        
        public static string Logic_AndOfOrInputs_Or1In4 {
            get {
                return ResourceManager.GetString("Logic_AndOfOrInputs_Or1In4", resourceCulture);
            }
        }
        
        public static string Logic_AndOfOrInputs_Out {
            get {
                return ResourceManager.GetString("Logic_AndOfOrInputs_Out", resourceCulture);
            }
        }
        
        public static string Logic_BidirectionalTrigger_In {
            get {
                return ResourceManager.GetString("Logic_BidirectionalTrigger_In", resourceCulture);
            }
        }
        
        public static string Logic_BidirectionalTrigger_Out {
            get {
                return ResourceManager.GetString("Logic_BidirectionalTrigger_Out", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_Count {
            get {
                return ResourceManager.GetString("Logic_BitCounter_Count", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_Error {
            get {
                return ResourceManager.GetString("Logic_BitCounter_Error", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In1 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In1", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In2 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In2", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In3 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In3", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In4 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In4", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In5 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In5", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In6 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In6", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In7 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In7", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_In8 {
            get {
                return ResourceManager.GetString("Logic_BitCounter_In8", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_Limit {
            get {
                return ResourceManager.GetString("Logic_BitCounter_Limit", resourceCulture);
            }
        }
        
        public static string Logic_BitCounter_Out {
            get {
                return ResourceManager.GetString("Logic_BitCounter_Out", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseAnd_In1 {
            get {
                return ResourceManager.GetString("Logic_BitwiseAnd_In1", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseAnd_In2 {
            get {
                return ResourceManager.GetString("Logic_BitwiseAnd_In2", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseAnd_Out {
            get {
                return ResourceManager.GetString("Logic_BitwiseAnd_Out", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseExclusiveOr_In1 {
            get {
                return ResourceManager.GetString("Logic_BitwiseExclusiveOr_In1", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseExclusiveOr_In2 {
            get {
                return ResourceManager.GetString("Logic_BitwiseExclusiveOr_In2", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseExclusiveOr_Out {
            get {
                return ResourceManager.GetString("Logic_BitwiseExclusiveOr_Out", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseNot_In {
            get {
                return ResourceManager.GetString("Logic_BitwiseNot_In", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseNot_Out {
            get {
                return ResourceManager.GetString("Logic_BitwiseNot_Out", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseOr_In1 {
            get {
                return ResourceManager.GetString("Logic_BitwiseOr_In1", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseOr_In2 {
            get {
                return ResourceManager.GetString("Logic_BitwiseOr_In2", resourceCulture);
            }
        }
        
        public static string Logic_BitwiseOr_Out {
            get {
                return ResourceManager.GetString("Logic_BitwiseOr_Out", resourceCulture);
            }
        }
        
        public static string Logic_ExclusiveOr_In1 {
            get {
                return ResourceManager.GetString("Logic_ExclusiveOr_In1", resourceCulture);
            }
        }
        
        public static string Logic_ExclusiveOr_In2 {
            get {
                return ResourceManager.GetString("Logic_ExclusiveOr_In2", resourceCulture);
            }
        }
        
        public static string Logic_ExclusiveOr_Out {
            get {
                return ResourceManager.GetString("Logic_ExclusiveOr_Out", resourceCulture);
            }
        }
        
        public static string Logic_FallingTrigger_In {
            get {
                return ResourceManager.GetString("Logic_FallingTrigger_In", resourceCulture);
            }
        }
        
        public static string Logic_FallingTrigger_Out {
            get {
                return ResourceManager.GetString("Logic_FallingTrigger_Out", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_Clear {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_Clear", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_Clock {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_Clock", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_ClockMode {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_ClockMode", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_D {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_D", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_ForcePriority {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_ForcePriority", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_ForceSignal {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_ForceSignal", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_Not {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_Not", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_Out {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_Out", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopD_Preset {
            get {
                return ResourceManager.GetString("Logic_FlipFlopD_Preset", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_Clear {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_Clear", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_Clock {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_Clock", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_ClockMode {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_ClockMode", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_ForcePriority {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_ForcePriority", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_ForceSignal {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_ForceSignal", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_J {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_J", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_K {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_K", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_Not {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_Not", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_Out {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_Out", resourceCulture);
            }
        }
        
        public static string Logic_FlipFlopJK_Preset {
            get {
                return ResourceManager.GetString("Logic_FlipFlopJK_Preset", resourceCulture);
            }
        }
        
        public static string Logic_LatchD_D {
            get {
                return ResourceManager.GetString("Logic_LatchD_D", resourceCulture);
            }
        }
        
        public static string Logic_LatchD_LatchEN {
            get {
                return ResourceManager.GetString("Logic_LatchD_LatchEN", resourceCulture);
            }
        }
        
        public static string Logic_LatchD_Not {
            get {
                return ResourceManager.GetString("Logic_LatchD_Not", resourceCulture);
            }
        }
        
        public static string Logic_LatchD_Out {
            get {
                return ResourceManager.GetString("Logic_LatchD_Out", resourceCulture);
            }
        }
        
        public static string Logic_Not_In {
            get {
                return ResourceManager.GetString("Logic_Not_In", resourceCulture);
            }
        }
        
        public static string Logic_Not_Out {
            get {
                return ResourceManager.GetString("Logic_Not_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In1 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In2 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In3 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In3", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In4 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In4", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In5 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In5", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In6 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In6", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In7 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In7", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_In8 {
            get {
                return ResourceManager.GetString("Logic_NotAnd_In8", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd_Out {
            get {
                return ResourceManager.GetString("Logic_NotAnd_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd2_In1 {
            get {
                return ResourceManager.GetString("Logic_NotAnd2_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd2_In2 {
            get {
                return ResourceManager.GetString("Logic_NotAnd2_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd2_Out {
            get {
                return ResourceManager.GetString("Logic_NotAnd2_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd4_In1 {
            get {
                return ResourceManager.GetString("Logic_NotAnd4_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd4_In2 {
            get {
                return ResourceManager.GetString("Logic_NotAnd4_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd4_In3 {
            get {
                return ResourceManager.GetString("Logic_NotAnd4_In3", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd4_In4 {
            get {
                return ResourceManager.GetString("Logic_NotAnd4_In4", resourceCulture);
            }
        }
        
        public static string Logic_NotAnd4_Out {
            get {
                return ResourceManager.GetString("Logic_NotAnd4_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotExclusiveOr_In1 {
            get {
                return ResourceManager.GetString("Logic_NotExclusiveOr_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotExclusiveOr_In2 {
            get {
                return ResourceManager.GetString("Logic_NotExclusiveOr_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotExclusiveOr_Out {
            get {
                return ResourceManager.GetString("Logic_NotExclusiveOr_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In1 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In2 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In3 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In3", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In4 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In4", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In5 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In5", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In6 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In6", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In7 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In7", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_In8 {
            get {
                return ResourceManager.GetString("Logic_NotOr_In8", resourceCulture);
            }
        }
        
        public static string Logic_NotOr_Out {
            get {
                return ResourceManager.GetString("Logic_NotOr_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotOr2_In1 {
            get {
                return ResourceManager.GetString("Logic_NotOr2_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotOr2_In2 {
            get {
                return ResourceManager.GetString("Logic_NotOr2_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotOr2_Out {
            get {
                return ResourceManager.GetString("Logic_NotOr2_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotOr4_In1 {
            get {
                return ResourceManager.GetString("Logic_NotOr4_In1", resourceCulture);
            }
        }
        
        public static string Logic_NotOr4_In2 {
            get {
                return ResourceManager.GetString("Logic_NotOr4_In2", resourceCulture);
            }
        }
        
        public static string Logic_NotOr4_In3 {
            get {
                return ResourceManager.GetString("Logic_NotOr4_In3", resourceCulture);
            }
        }
        
        public static string Logic_NotOr4_In4 {
            get {
                return ResourceManager.GetString("Logic_NotOr4_In4", resourceCulture);
            }
        }
        
        public static string Logic_NotOr4_Out {
            get {
                return ResourceManager.GetString("Logic_NotOr4_Out", resourceCulture);
            }
        }
        
        public static string Logic_NotWithSelection_In {
            get {
                return ResourceManager.GetString("Logic_NotWithSelection_In", resourceCulture);
            }
        }
        
        public static string Logic_NotWithSelection_Invert {
            get {
                return ResourceManager.GetString("Logic_NotWithSelection_Invert", resourceCulture);
            }
        }
        
        public static string Logic_NotWithSelection_Out {
            get {
                return ResourceManager.GetString("Logic_NotWithSelection_Out", resourceCulture);
            }
        }
        
        public static string Logic_OR_In1 {
            get {
                return ResourceManager.GetString("Logic_OR_In1", resourceCulture);
            }
        }
        
        public static string Logic_OR_In2 {
            get {
                return ResourceManager.GetString("Logic_OR_In2", resourceCulture);
            }
        }
        
        public static string Logic_OR_In3 {
            get {
                return ResourceManager.GetString("Logic_OR_In3", resourceCulture);
            }
        }
        
        public static string Logic_OR_In4 {
            get {
                return ResourceManager.GetString("Logic_OR_In4", resourceCulture);
            }
        }
        
        public static string Logic_OR_In5 {
            get {
                return ResourceManager.GetString("Logic_OR_In5", resourceCulture);
            }
        }
        
        public static string Logic_OR_In6 {
            get {
                return ResourceManager.GetString("Logic_OR_In6", resourceCulture);
            }
        }
        
        public static string Logic_OR_In7 {
            get {
                return ResourceManager.GetString("Logic_OR_In7", resourceCulture);
            }
        }
        
        public static string Logic_OR_In8 {
            get {
                return ResourceManager.GetString("Logic_OR_In8", resourceCulture);
            }
        }
        
        public static string Logic_OR_Out {
            get {
                return ResourceManager.GetString("Logic_OR_Out", resourceCulture);
            }
        }
        
        public static string Logic_OR2_In1 {
            get {
                return ResourceManager.GetString("Logic_OR2_In1", resourceCulture);
            }
        }
        
        public static string Logic_OR2_In2 {
            get {
                return ResourceManager.GetString("Logic_OR2_In2", resourceCulture);
            }
        }
        
        public static string Logic_OR2_Out {
            get {
                return ResourceManager.GetString("Logic_OR2_Out", resourceCulture);
            }
        }
        
        public static string Logic_OR4_In1 {
            get {
                return ResourceManager.GetString("Logic_OR4_In1", resourceCulture);
            }
        }
        
        public static string Logic_OR4_In2 {
            get {
                return ResourceManager.GetString("Logic_OR4_In2", resourceCulture);
            }
        }
        
        public static string Logic_OR4_In3 {
            get {
                return ResourceManager.GetString("Logic_OR4_In3", resourceCulture);
            }
        }
        
        public static string Logic_OR4_In4 {
            get {
                return ResourceManager.GetString("Logic_OR4_In4", resourceCulture);
            }
        }
        
        public static string Logic_OR4_Out {
            get {
                return ResourceManager.GetString("Logic_OR4_Out", resourceCulture);
            }
        }
        
        public static string Logic_OrOfAndInputs_And1In1 {
            get {
                return ResourceManager.GetString("Logic_OrOfAndInputs_And1In1", resourceCulture);
            }
        }
        
        public static string Logic_OrOfAndInputs_And1In2 {
            get {
                return ResourceManager.GetString("Logic_OrOfAndInputs_And1In2", resourceCulture);
            }
        }
        
        public static string Logic_OrOfAndInputs_And2In1 {
            get {
                return ResourceManager.GetString("Logic_OrOfAndInputs_And2In1", resourceCulture);
            }
        }
        
        public static string Logic_OrOfAndInputs_Out {
            get {
                return ResourceManager.GetString("Logic_OrOfAndInputs_Out", resourceCulture);
            }
        }
        
        public static string Logic_ResetSet_LatchEN {
            get {
                return ResourceManager.GetString("Logic_ResetSet_LatchEN", resourceCulture);
            }
        }
        
        public static string Logic_ResetSet_Not {
            get {
                return ResourceManager.GetString("Logic_ResetSet_Not", resourceCulture);
            }
        }
        
        public static string Logic_ResetSet_Out {
            get {
                return ResourceManager.GetString("Logic_ResetSet_Out", resourceCulture);
            }
        }
        
        public static string Logic_ResetSet_Reset {
            get {
                return ResourceManager.GetString("Logic_ResetSet_Reset", resourceCulture);
            }
        }
        
        public static string Logic_ResetSet_Set {
            get {
                return ResourceManager.GetString("Logic_ResetSet_Set", resourceCulture);
            }
        }
        
        public static string Logic_RisingTrigger_In {
            get {
                return ResourceManager.GetString("Logic_RisingTrigger_In", resourceCulture);
            }
        }
        
        public static string Logic_RisingTrigger_Out {
            get {
                return ResourceManager.GetString("Logic_RisingTrigger_Out", resourceCulture);
            }
        }
        
        public static string Logic_SetReset_LatchEN {
            get {
                return ResourceManager.GetString("Logic_SetReset_LatchEN", resourceCulture);
            }
        }
        
        public static string Logic_SetReset_Not {
            get {
                return ResourceManager.GetString("Logic_SetReset_Not", resourceCulture);
            }
        }
        
        public static string Logic_SetReset_Out {
            get {
                return ResourceManager.GetString("Logic_SetReset_Out", resourceCulture);
            }
        }
        
        public static string Logic_SetReset_Reset {
            get {
                return ResourceManager.GetString("Logic_SetReset_Reset", resourceCulture);
            }
        }
        
        public static string Logic_SetReset_Set {
            get {
                return ResourceManager.GetString("Logic_SetReset_Set", resourceCulture);
            }
        }
        
        public static string LogicBypass {
            get {
                return ResourceManager.GetString("LogicBypass", resourceCulture);
            }
        }
        
        public static string LogicModification {
            get {
                return ResourceManager.GetString("LogicModification", resourceCulture);
            }
        }
        
        public static string LogicTagSearch {
            get {
                return ResourceManager.GetString("LogicTagSearch", resourceCulture);
            }
        }
        
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        public static string LogisticRegration {
            get {
                return ResourceManager.GetString("LogisticRegration", resourceCulture);
            }
        }
        
        public static string Logo {
            get {
                return ResourceManager.GetString("Logo", resourceCulture);
            }
        }
        
        public static string Logout {
            get {
                return ResourceManager.GetString("Logout", resourceCulture);
            }
        }
        
        public static string LogoutConfirmation {
            get {
                return ResourceManager.GetString("LogoutConfirmation", resourceCulture);
            }
        }
        
        public static string LogPerformanceLosses {
            get {
                return ResourceManager.GetString("LogPerformanceLosses", resourceCulture);
            }
        }
        
        public static string Logs {
            get {
                return ResourceManager.GetString("Logs", resourceCulture);
            }
        }
        
        public static string LongInterval {
            get {
                return ResourceManager.GetString("LongInterval", resourceCulture);
            }
        }
        
        public static string Longitude {
            get {
                return ResourceManager.GetString("Longitude", resourceCulture);
            }
        }
    }
}
