namespace GalraTec {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_RetTime {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_RetTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_RetTimeIfError {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_RetTimeIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time (min).
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_RetTimeUnit {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_RetTimeUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semi-major axis.
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_SemiMajorAxis {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_SemiMajorAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semi-minor axis.
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_SemiMinorAxis {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_SemiMinorAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_Volume {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_VolumeIfError {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_VolumeIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume (m³).
        /// </summary>
        public static string Tanks_VerticalEllipticalCylinder_VolumeUnit {
            get {
                return ResourceManager.GetString("Tanks_VerticalEllipticalCylinder_VolumeUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feet.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_DimensionsUnit {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_DimensionsUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_Error {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPM.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_FlowUnit {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_FlowUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_Height {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inflow.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_InFlow {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_InFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial level.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_InitialLevel {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_InitialLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_Level {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_LevelIfError {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_LevelIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Major radius.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_MajorRadius {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_MajorRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minor radius.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_MinorRadius {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_MinorRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to @RetTime@,.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_OptionIfError {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_OptionIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outflow.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_OutFlow {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_OutFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retention time.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_RetTime {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_RetTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 999.99.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_RetTimeIfError {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_RetTimeIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retention time (min).
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_RetTimeUnit {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_RetTimeUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_Volume {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 9999.99.
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_VolumeIfError {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_VolumeIfError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume (MGal).
        /// </summary>
        public static string Tanks_VerticalTruncatedCone_VolumeUnit {
            get {
                return ResourceManager.GetString("Tanks_VerticalTruncatedCone_VolumeUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string Target {
            get {
                return ResourceManager.GetString("Target", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application.
        /// </summary>
        public static string TargetApplication {
            get {
                return ResourceManager.GetString("TargetApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audience.
        /// </summary>
        public static string TargetAudience {
            get {
                return ResourceManager.GetString("TargetAudience", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target block.
        /// </summary>
        public static string TargetBlock {
            get {
                return ResourceManager.GetString("TargetBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Controller target.
        /// </summary>
        public static string TargetController {
            get {
                return ResourceManager.GetString("TargetController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target direction.
        /// </summary>
        public static string TargetDirection {
            get {
                return ResourceManager.GetString("TargetDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Generator.
        /// </summary>
        public static string TargetGenerator {
            get {
                return ResourceManager.GetString("TargetGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Generator preview.
        /// </summary>
        public static string TargetGeneratorPreview {
            get {
                return ResourceManager.GetString("TargetGeneratorPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Generator preview.
        /// </summary>
        public static string TargetGeneratorPreview_Duplicate_1_ {
            get {
                return ResourceManager.GetString("TargetGeneratorPreview_Duplicate[1]", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Target must be between zero and one..
        /// </summary>
        public static string TargetMustBeBetween {
            get {
                return ResourceManager.GetString("TargetMustBeBetween", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        public static string TargetProgress {
            get {
                return ResourceManager.GetString("TargetProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target property.
        /// </summary>
        public static string TargetProperty {
            get {
                return ResourceManager.GetString("TargetProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tagger Location.
        /// </summary>
        public static string TargetTag {
            get {
                return ResourceManager.GetString("TargetTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target value.
        /// </summary>
        public static string TargetValue {
            get {
                return ResourceManager.GetString("TargetValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string Task {
            get {
                return ResourceManager.GetString("Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task was canceled..
        /// </summary>
        public static string TaskCanceled {
            get {
                return ResourceManager.GetString("TaskCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task ended {0} ago.
        /// </summary>
        public static string TaskEndedTimeAgoFormat {
            get {
                return ResourceManager.GetString("TaskEndedTimeAgoFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time to end task: {0}.
        /// </summary>
        public static string TaskEndTimeLeftFormat {
            get {
                return ResourceManager.GetString("TaskEndTimeLeftFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task is completed..
        /// </summary>
        public static string TaskFinished {
            get {
                return ResourceManager.GetString("TaskFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Manager.
        /// </summary>
        public static string TaskManager {
            get {
                return ResourceManager.GetString("TaskManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task name.
        /// </summary>
        public static string TaskName {
            get {
                return ResourceManager.GetString("TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task resource.
        /// </summary>
        public static string TaskResource {
            get {
                return ResourceManager.GetString("TaskResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task resources.
        /// </summary>
        public static string TaskResources {
            get {
                return ResourceManager.GetString("TaskResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Responsible.
        /// </summary>
        public static string TaskResponsible {
            get {
                return ResourceManager.GetString("TaskResponsible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        public static string Tasks {
            get {
                return ResourceManager.GetString("Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task was started..
        /// </summary>
        public static string TaskStarted {
            get {
                return ResourceManager.GetString("TaskStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time to Start Task: {0}.
        /// </summary>
        public static string TaskStartTimeLeftFormat {
            get {
                return ResourceManager.GetString("TaskStartTimeLeftFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string TaskSummary {
            get {
                return ResourceManager.GetString("TaskSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks were changed at the Gantt.
        /// </summary>
        public static string TasksWereChangedAtTheGanttAlert {
            get {
                return ResourceManager.GetString("TasksWereChangedAtTheGanttAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time allocation.
        /// </summary>
        public static string TaskTimeAllocation {
            get {
                return ResourceManager.GetString("TaskTimeAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time allocations.
        /// </summary>
        public static string TaskTimeAllocations {
            get {
                return ResourceManager.GetString("TaskTimeAllocations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OEE.
        /// </summary>
        public static string TAU1 {
            get {
                return ResourceManager.GetString("TAU1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OLE.
        /// </summary>
        public static string TAU2 {
            get {
                return ResourceManager.GetString("TAU2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 63.2% value.
        /// </summary>
        public static string TAU63 {
            get {
                return ResourceManager.GetString("TAU63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax.
        /// </summary>
        public static string Tax {
            get {
                return ResourceManager.GetString("Tax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team.
        /// </summary>
        public static string Team {
            get {
                return ResourceManager.GetString("Team", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team allocation.
        /// </summary>
        public static string TeamAllocation {
            get {
                return ResourceManager.GetString("TeamAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team member.
        /// </summary>
        public static string TeamMember {
            get {
                return ResourceManager.GetString("TeamMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team members.
        /// </summary>
        public static string TeamMembers {
            get {
                return ResourceManager.GetString("TeamMembers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teams.
        /// </summary>
        public static string Teams {
            get {
                return ResourceManager.GetString("Teams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical data.
        /// </summary>
        public static string TechnicalData {
            get {
                return ResourceManager.GetString("TechnicalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expert.
        /// </summary>
        public static string TechnicalExpert {
            get {
                return ResourceManager.GetString("TechnicalExpert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical manager.
        /// </summary>
        public static string TechnicalManager {
            get {
                return ResourceManager.GetString("TechnicalManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gram (internal use).
        /// </summary>
        public static string TechnicalMassUnit {
            get {
                return ResourceManager.GetString("TechnicalMassUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technique.
        /// </summary>
        public static string Technique {
            get {
                return ResourceManager.GetString("Technique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEEP.
        /// </summary>
        public static string TEEP {
            get {
                return ResourceManager.GetString("TEEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature at oxygen delignification.
        /// </summary>
        public static string TemperatureAtOxygenDelignification {
            get {
                return ResourceManager.GetString("TemperatureAtOxygenDelignification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature (°C).
        /// </summary>
        public static string TemperatureC {
            get {
                return ResourceManager.GetString("TemperatureC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature in peroxide bleaching.
        /// </summary>
        public static string TemperatureInPeroxideBleaching {
            get {
                return ResourceManager.GetString("TemperatureInPeroxideBleaching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        public static string Template {
            get {
                return ResourceManager.GetString("Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template manager.
        /// </summary>
        public static string TemplateManager {
            get {
                return ResourceManager.GetString("TemplateManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string TemplateName {
            get {
                return ResourceManager.GetString("TemplateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 minutes.
        /// </summary>
        public static string TenMinutes {
            get {
                return ResourceManager.GetString("TenMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 minutes (recommended).
        /// </summary>
        public static string TenMinutesRecommended {
            get {
                return ResourceManager.GetString("TenMinutesRecommended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 seconds.
        /// </summary>
        public static string TenSeconds {
            get {
                return ResourceManager.GetString("TenSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEP.
        /// </summary>
        public static string TEP {
            get {
                return ResourceManager.GetString("TEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tera (T).
        /// </summary>
        public static string Tera {
            get {
                return ResourceManager.GetString("Tera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terapascal (TPa).
        /// </summary>
        public static string Terapascal {
            get {
                return ResourceManager.GetString("Terapascal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test.
        /// </summary>
        public static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test address.
        /// </summary>
        public static string TestAddress {
            get {
                return ResourceManager.GetString("TestAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Data.
        /// </summary>
        public static string TestData {
            get {
                return ResourceManager.GetString("TestData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tested.
        /// </summary>
        public static string Tested {
            get {
                return ResourceManager.GetString("Tested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tested features.
        /// </summary>
        public static string TestedFeatures {
            get {
                return ResourceManager.GetString("TestedFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tested models.
        /// </summary>
        public static string TestedModels {
            get {
                return ResourceManager.GetString("TestedModels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tests.
        /// </summary>
        public static string Tests {
            get {
                return ResourceManager.GetString("Tests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test size.
        /// </summary>
        public static string TestSize {
            get {
                return ResourceManager.GetString("TestSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The text is already in use..
        /// </summary>
        public static string TextAlreadyInUse {
            get {
                return ResourceManager.GetString("TextAlreadyInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Mining Risk.
        /// </summary>
        public static string TextMiningRisk {
            get {
                return ResourceManager.GetString("TextMiningRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The {0} will be generated..
        /// </summary>
        public static string The_WillBeGenerated {
            get {
                return ResourceManager.GetString("The_WillBeGenerated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The agenda name is duplicated..
        /// </summary>
        public static string TheAgendaNameIsDuplicated {
            get {
                return ResourceManager.GetString("TheAgendaNameIsDuplicated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The are annotations.
        /// </summary>
        public static string ThereAreAnnotations {
            get {
                return ResourceManager.GetString("ThereAreAnnotations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are edited data for this Experiment. These edited data will be deleted if you import a new experiment data. Do you confirm the import of data and the deletion of the edited data?.
        /// </summary>
        public static string ThereAreEditedDataForThisExperiment {
            get {
                return ResourceManager.GetString("ThereAreEditedDataForThisExperiment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (EC).
        /// </summary>
        public static string Therm_EC {
            get {
                return ResourceManager.GetString("Therm_EC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK).
        /// </summary>
        public static string Therm_UK {
            get {
                return ResourceManager.GetString("Therm_UK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/ft³.
        /// </summary>
        public static string Therm_UKPerCubicFoot {
            get {
                return ResourceManager.GetString("Therm_UKPerCubicFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/in³.
        /// </summary>
        public static string Therm_UKPerCubicInch {
            get {
                return ResourceManager.GetString("Therm_UKPerCubicInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/gal (UK).
        /// </summary>
        public static string Therm_UKPerGallon_UK {
            get {
                return ResourceManager.GetString("Therm_UKPerGallon_UK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/h.
        /// </summary>
        public static string Therm_UKPerHour {
            get {
                return ResourceManager.GetString("Therm_UKPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(h⋅ft⋅°F).
        /// </summary>
        public static string Therm_UKPerHourFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerHourFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(h⋅in⋅°F).
        /// </summary>
        public static string Therm_UKPerHourInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerHourInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(h⋅ft²).
        /// </summary>
        public static string Therm_UKPerHourSquareFoot {
            get {
                return ResourceManager.GetString("Therm_UKPerHourSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(h⋅ft²⋅°F).
        /// </summary>
        public static string Therm_UKPerHourSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerHourSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(h⋅in²).
        /// </summary>
        public static string Therm_UKPerHourSquareInch {
            get {
                return ResourceManager.GetString("Therm_UKPerHourSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(h⋅in²⋅°F).
        /// </summary>
        public static string Therm_UKPerHourSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerHourSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/min.
        /// </summary>
        public static string Therm_UKPerMinute {
            get {
                return ResourceManager.GetString("Therm_UKPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(min⋅ft²).
        /// </summary>
        public static string Therm_UKPerMinuteSquareFoot {
            get {
                return ResourceManager.GetString("Therm_UKPerMinuteSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(min⋅in²).
        /// </summary>
        public static string Therm_UKPerMinuteSquareInch {
            get {
                return ResourceManager.GetString("Therm_UKPerMinuteSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/oz.
        /// </summary>
        public static string Therm_UKPerOunce {
            get {
                return ResourceManager.GetString("Therm_UKPerOunce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(oz⋅°F).
        /// </summary>
        public static string Therm_UKPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerOunceDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(oz⋅°R).
        /// </summary>
        public static string Therm_UKPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("Therm_UKPerOunceDegreeRankine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/lb.
        /// </summary>
        public static string Therm_UKPerPound {
            get {
                return ResourceManager.GetString("Therm_UKPerPound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(lb⋅°F).
        /// </summary>
        public static string Therm_UKPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerPoundDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(lb⋅°R).
        /// </summary>
        public static string Therm_UKPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("Therm_UKPerPoundDegreeRankine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/s.
        /// </summary>
        public static string Therm_UKPerSecond {
            get {
                return ResourceManager.GetString("Therm_UKPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(s⋅ft⋅°F).
        /// </summary>
        public static string Therm_UKPerSecondFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerSecondFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(s⋅in⋅°F).
        /// </summary>
        public static string Therm_UKPerSecondInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerSecondInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(s⋅ft²).
        /// </summary>
        public static string Therm_UKPerSecondSquareFoot {
            get {
                return ResourceManager.GetString("Therm_UKPerSecondSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(s⋅ft²⋅°F).
        /// </summary>
        public static string Therm_UKPerSecondSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerSecondSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(s⋅in²).
        /// </summary>
        public static string Therm_UKPerSecondSquareInch {
            get {
                return ResourceManager.GetString("Therm_UKPerSecondSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/(s⋅in²⋅°F).
        /// </summary>
        public static string Therm_UKPerSecondSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_UKPerSecondSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/ft².
        /// </summary>
        public static string Therm_UKPerSquareFoot {
            get {
                return ResourceManager.GetString("Therm_UKPerSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/in².
        /// </summary>
        public static string Therm_UKPerSquareInch {
            get {
                return ResourceManager.GetString("Therm_UKPerSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (UK)/ton (UK) (long).
        /// </summary>
        public static string Therm_UKPerTon_long {
            get {
                return ResourceManager.GetString("Therm_UKPerTon_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US).
        /// </summary>
        public static string Therm_US {
            get {
                return ResourceManager.GetString("Therm_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/ft³.
        /// </summary>
        public static string Therm_USPerCubicFoot {
            get {
                return ResourceManager.GetString("Therm_USPerCubicFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/in³.
        /// </summary>
        public static string Therm_USPerCubicInch {
            get {
                return ResourceManager.GetString("Therm_USPerCubicInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/gal (US).
        /// </summary>
        public static string Therm_USPerGallon_US {
            get {
                return ResourceManager.GetString("Therm_USPerGallon_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/h.
        /// </summary>
        public static string Therm_USPerHour {
            get {
                return ResourceManager.GetString("Therm_USPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(h⋅ft⋅°F).
        /// </summary>
        public static string Therm_USPerHourFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerHourFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(h⋅in⋅°F).
        /// </summary>
        public static string Therm_USPerHourInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerHourInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(h⋅ft²).
        /// </summary>
        public static string Therm_USPerHourSquareFoot {
            get {
                return ResourceManager.GetString("Therm_USPerHourSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(h⋅ft²⋅°F).
        /// </summary>
        public static string Therm_USPerHourSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerHourSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(h⋅in²).
        /// </summary>
        public static string Therm_USPerHourSquareInch {
            get {
                return ResourceManager.GetString("Therm_USPerHourSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(h⋅in²⋅°F).
        /// </summary>
        public static string Therm_USPerHourSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerHourSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/min.
        /// </summary>
        public static string Therm_USPerMinute {
            get {
                return ResourceManager.GetString("Therm_USPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(min⋅ft²).
        /// </summary>
        public static string Therm_USPerMinuteSquareFoot {
            get {
                return ResourceManager.GetString("Therm_USPerMinuteSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(min⋅in²).
        /// </summary>
        public static string Therm_USPerMinuteSquareInch {
            get {
                return ResourceManager.GetString("Therm_USPerMinuteSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/oz.
        /// </summary>
        public static string Therm_USPerOunce {
            get {
                return ResourceManager.GetString("Therm_USPerOunce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(oz⋅°F).
        /// </summary>
        public static string Therm_USPerOunceDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerOunceDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(oz⋅°R).
        /// </summary>
        public static string Therm_USPerOunceDegreeRankine {
            get {
                return ResourceManager.GetString("Therm_USPerOunceDegreeRankine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/lb.
        /// </summary>
        public static string Therm_USPerPound {
            get {
                return ResourceManager.GetString("Therm_USPerPound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(lb⋅°F).
        /// </summary>
        public static string Therm_USPerPoundDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerPoundDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(lb⋅°R).
        /// </summary>
        public static string Therm_USPerPoundDegreeRankine {
            get {
                return ResourceManager.GetString("Therm_USPerPoundDegreeRankine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/s.
        /// </summary>
        public static string Therm_USPerSecond {
            get {
                return ResourceManager.GetString("Therm_USPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(s⋅ft⋅°F).
        /// </summary>
        public static string Therm_USPerSecondFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerSecondFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(s⋅in⋅°F).
        /// </summary>
        public static string Therm_USPerSecondInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerSecondInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(s⋅ft²).
        /// </summary>
        public static string Therm_USPerSecondSquareFoot {
            get {
                return ResourceManager.GetString("Therm_USPerSecondSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(s⋅ft²⋅°F).
        /// </summary>
        public static string Therm_USPerSecondSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerSecondSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(s⋅in²).
        /// </summary>
        public static string Therm_USPerSecondSquareInch {
            get {
                return ResourceManager.GetString("Therm_USPerSecondSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/(s⋅in²⋅°F).
        /// </summary>
        public static string Therm_USPerSecondSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("Therm_USPerSecondSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/ft².
        /// </summary>
        public static string Therm_USPerSquareFoot {
            get {
                return ResourceManager.GetString("Therm_USPerSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/in².
        /// </summary>
        public static string Therm_USPerSquareInch {
            get {
                return ResourceManager.GetString("Therm_USPerSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Therm (US)/ton (US) (short).
        /// </summary>
        public static string Therm_USPerTon_short {
            get {
                return ResourceManager.GetString("Therm_USPerTon_short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermography.
        /// </summary>
        public static string Thermography {
            get {
                return ResourceManager.GetString("Thermography", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thes section name is duplicated..
        /// </summary>
        public static string TheSectionNameIsDuplicated {
            get {
                return ResourceManager.GetString("TheSectionNameIsDuplicated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value field does not allow duplicated value..
        /// </summary>
        public static string TheValueFieldDoesNotAllowDuplicatedValue {
            get {
                return ResourceManager.GetString("TheValueFieldDoesNotAllowDuplicatedValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thickness.
        /// </summary>
        public static string Thickness {
            get {
                return ResourceManager.GetString("Thickness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Party Notice.
        /// </summary>
        public static string ThirdPartyNotice {
            get {
                return ResourceManager.GetString("ThirdPartyNotice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 minutes.
        /// </summary>
        public static string ThirtyMinutes {
            get {
                return ResourceManager.GetString("ThirtyMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 seconds.
        /// </summary>
        public static string ThirtySeconds {
            get {
                return ResourceManager.GetString("ThirtySeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation should not be available..
        /// </summary>
        public static string ThisOperationShouldNotBeAvailable {
            get {
                return ResourceManager.GetString("ThisOperationShouldNotBeAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to k.
        /// </summary>
        public static string ThousandAbbreviation {
            get {
                return ResourceManager.GetString("ThousandAbbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        public static string ThreeHorizontal {
            get {
                return ResourceManager.GetString("ThreeHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 hours.
        /// </summary>
        public static string ThreeHours {
            get {
                return ResourceManager.GetString("ThreeHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 months.
        /// </summary>
        public static string ThreeMonths {
            get {
                return ResourceManager.GetString("ThreeMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 seconds.
        /// </summary>
        public static string ThreeSeconds {
            get {
                return ResourceManager.GetString("ThreeSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold.
        /// </summary>
        public static string Threshold {
            get {
                return ResourceManager.GetString("Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold birch percentage.
        /// </summary>
        public static string ThresholdBirchPercentage {
            get {
                return ResourceManager.GetString("ThresholdBirchPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold softwood percentage.
        /// </summary>
        public static string ThresholdSoftwoodPercentage {
            get {
                return ResourceManager.GetString("ThresholdSoftwoodPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursdays.
        /// </summary>
        public static string Thursdays {
            get {
                return ResourceManager.GetString("Thursdays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tied.
        /// </summary>
        public static string Tied {
            get {
                return ResourceManager.GetString("Tied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time above nominal.
        /// </summary>
        public static string TimeAboveNominal {
            get {
                return ResourceManager.GetString("TimeAboveNominal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time above service factor.
        /// </summary>
        public static string TimeAboveServiceFactor {
            get {
                return ResourceManager.GetString("TimeAboveServiceFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time allocation (h).
        /// </summary>
        public static string TimeAllocationHours {
            get {
                return ResourceManager.GetString("TimeAllocationHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time bar.
        /// </summary>
        public static string TimeBarMiniMap {
            get {
                return ResourceManager.GetString("TimeBarMiniMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time based.
        /// </summary>
        public static string TimeBased {
            get {
                return ResourceManager.GetString("TimeBased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time between runs.
        /// </summary>
        public static string TimeBetweenRuns {
            get {
                return ResourceManager.GetString("TimeBetweenRuns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time constant.
        /// </summary>
        public static string TimeConstant {
            get {
                return ResourceManager.GetString("TimeConstant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time delay between Chipper and sensor.
        /// </summary>
        public static string TimeDelayChipperToSensor {
            get {
                return ResourceManager.GetString("TimeDelayChipperToSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time delay from discharge from truck to Chipper.
        /// </summary>
        public static string TimeDelayDischargeFromTruckToChipper {
            get {
                return ResourceManager.GetString("TimeDelayDischargeFromTruckToChipper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time delay from the stop of the discharge to the truck is leaving.
        /// </summary>
        public static string TimeDelayFromStopDischargeToTruckLeaving {
            get {
                return ResourceManager.GetString("TimeDelayFromStopDischargeToTruckLeaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time delays.
        /// </summary>
        public static string TimeDelays {
            get {
                return ResourceManager.GetString("TimeDelays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time delay from the start of discharge from the truck.
        /// </summary>
        public static string TimeDelayStartDischargeFromTruck {
            get {
                return ResourceManager.GetString("TimeDelayStartDischargeFromTruck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time delay from the start of discharge from truck to Chipper.
        /// </summary>
        public static string TimeDelayWoodToChipper {
            get {
                return ResourceManager.GetString("TimeDelayWoodToChipper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed out.
        /// </summary>
        public static string TimedOut {
            get {
                return ResourceManager.GetString("TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time limit.
        /// </summary>
        public static string TimeLimit {
            get {
                return ResourceManager.GetString("TimeLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discharging time - (Discharging - Turning + Realigning) Total Time.
        /// </summary>
        public static string TimeLimitTableRow1 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Realigning time - (Discharging - Turning + Realigning) Total Time.
        /// </summary>
        public static string TimeLimitTableRow2 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaving time - (Discharging - Turning + Realigning) Total Time.
        /// </summary>
        public static string TimeLimitTableRow3 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turning time - (Discharging - Turning + Realigning) Total Time.
        /// </summary>
        public static string TimeLimitTableRow4 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time spent backing up - (Discharging - Turning + Realigning) Total Time.
        /// </summary>
        public static string TimeLimitTableRow5 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time spent turning - (Clockwise - Counter Clockwise) Time.
        /// </summary>
        public static string TimeLimitTableRow6 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time spent moving forward - (Clockwise - Counter Clockwise) Time.
        /// </summary>
        public static string TimeLimitTableRow7 {
            get {
                return ResourceManager.GetString("TimeLimitTableRow7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time limit for the truck inside mill.
        /// </summary>
        public static string TimeLimitTruckInsideMill {
            get {
                return ResourceManager.GetString("TimeLimitTruckInsideMill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeline.
        /// </summary>
        public static string TimeLine {
            get {
                return ResourceManager.GetString("TimeLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time priority.
        /// </summary>
        public static string TimePriority {
            get {
                return ResourceManager.GetString("TimePriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Date Time.
        /// </summary>
        public static string Timer_CurrentDateTime_DateTimeOffset {
            get {
                return ResourceManager.GetString("Timer_CurrentDateTime_DateTimeOffset", resourceCulture);
            }
        }
    }
}
