namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Accident.
        /// </summary>
        public static string AddAnAccident {
            get {
                return ResourceManager.GetString("AddAnAccident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Article.
        /// </summary>
        public static string AddAnArticle {
            get {
                return ResourceManager.GetString("AddAnArticle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Attachment.
        /// </summary>
        public static string AddAnAttachment {
            get {
                return ResourceManager.GetString("AddAnAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Idea.
        /// </summary>
        public static string AddAnIdea {
            get {
                return ResourceManager.GetString("AddAnIdea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Incident.
        /// </summary>
        public static string AddAnIncident {
            get {
                return ResourceManager.GetString("AddAnIncident", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Instruction.
        /// </summary>
        public static string AddAnInstruction {
            get {
                return ResourceManager.GetString("AddAnInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Note.
        /// </summary>
        public static string AddAnnotation {
            get {
                return ResourceManager.GetString("AddAnnotation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add An Unsafe Act.
        /// </summary>
        public static string AddAnUnsafeAct {
            get {
                return ResourceManager.GetString("AddAnUnsafeAct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Application.
        /// </summary>
        public static string AddApplication {
            get {
                return ResourceManager.GetString("AddApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Area.
        /// </summary>
        public static string AddArea {
            get {
                return ResourceManager.GetString("AddArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add A Recommendation.
        /// </summary>
        public static string AddARecommendation {
            get {
                return ResourceManager.GetString("AddARecommendation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add A Risk Condition.
        /// </summary>
        public static string AddARiskCondition {
            get {
                return ResourceManager.GetString("AddARiskCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add A Service Request.
        /// </summary>
        public static string AddAServiceRequest {
            get {
                return ResourceManager.GetString("AddAServiceRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Assumption.
        /// </summary>
        public static string AddAssumption {
            get {
                return ResourceManager.GetString("AddAssumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Attachment.
        /// </summary>
        public static string AddAttachment {
            get {
                return ResourceManager.GetString("AddAttachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Attendee.
        /// </summary>
        public static string AddAttendee {
            get {
                return ResourceManager.GetString("AddAttendee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add band.
        /// </summary>
        public static string AddBand {
            get {
                return ResourceManager.GetString("AddBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Before.
        /// </summary>
        public static string AddBefore {
            get {
                return ResourceManager.GetString("AddBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Benefit.
        /// </summary>
        public static string AddBenefit {
            get {
                return ResourceManager.GetString("AddBenefit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Benefit Group.
        /// </summary>
        public static string AddBenefitGroup {
            get {
                return ResourceManager.GetString("AddBenefitGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Board.
        /// </summary>
        public static string AddBoard {
            get {
                return ResourceManager.GetString("AddBoard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Category.
        /// </summary>
        public static string AddCategory {
            get {
                return ResourceManager.GetString("AddCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Cause.
        /// </summary>
        public static string AddCause {
            get {
                return ResourceManager.GetString("AddCause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Check List.
        /// </summary>
        public static string AddCheckList {
            get {
                return ResourceManager.GetString("AddCheckList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Child.
        /// </summary>
        public static string AddChild {
            get {
                return ResourceManager.GetString("AddChild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Comment As Agenda Item.
        /// </summary>
        public static string AddCommentAsAgendaItem {
            get {
                return ResourceManager.GetString("AddCommentAsAgendaItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Company.
        /// </summary>
        public static string AddCompany {
            get {
                return ResourceManager.GetString("AddCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Constraint.
        /// </summary>
        public static string AddConstraint {
            get {
                return ResourceManager.GetString("AddConstraint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Control.
        /// </summary>
        public static string AddControl {
            get {
                return ResourceManager.GetString("AddControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Control Application.
        /// </summary>
        public static string AddControlApplication {
            get {
                return ResourceManager.GetString("AddControlApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Controller.
        /// </summary>
        public static string AddController {
            get {
                return ResourceManager.GetString("AddController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Control Valve.
        /// </summary>
        public static string AddControlValve {
            get {
                return ResourceManager.GetString("AddControlValve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Cost.
        /// </summary>
        public static string AddCost {
            get {
                return ResourceManager.GetString("AddCost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Cost Impact.
        /// </summary>
        public static string AddCostImpact {
            get {
                return ResourceManager.GetString("AddCostImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Costs.
        /// </summary>
        public static string AddCosts {
            get {
                return ResourceManager.GetString("AddCosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Criticality.
        /// </summary>
        public static string AddCriticality {
            get {
                return ResourceManager.GetString("AddCriticality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Critical Success Factor.
        /// </summary>
        public static string AddCriticalSuccessFactor {
            get {
                return ResourceManager.GetString("AddCriticalSuccessFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Customer Area.
        /// </summary>
        public static string AddCustomerArea {
            get {
                return ResourceManager.GetString("AddCustomerArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Customer Criticality.
        /// </summary>
        public static string AddCustomerCriticality {
            get {
                return ResourceManager.GetString("AddCustomerCriticality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Customer Expectation.
        /// </summary>
        public static string AddCustomerExpectation {
            get {
                return ResourceManager.GetString("AddCustomerExpectation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Customer Maintenance Specialty.
        /// </summary>
        public static string AddCustomerMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("AddCustomerMaintenanceSpecialty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Customer Maintenance Type.
        /// </summary>
        public static string AddCustomerMaintenanceType {
            get {
                return ResourceManager.GetString("AddCustomerMaintenanceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Customer Process.
        /// </summary>
        public static string AddCustomerProcess {
            get {
                return ResourceManager.GetString("AddCustomerProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Data.
        /// </summary>
        public static string AddData {
            get {
                return ResourceManager.GetString("AddData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Data Type.
        /// </summary>
        public static string AddDataType {
            get {
                return ResourceManager.GetString("AddDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Date Non Default Week Required.
        /// </summary>
        public static string AddDateNonDefaultWeekRequired {
            get {
                return ResourceManager.GetString("AddDateNonDefaultWeekRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Decimal Digit.
        /// </summary>
        public static string AddDecimalDigit {
            get {
                return ResourceManager.GetString("AddDecimalDigit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Decision.
        /// </summary>
        public static string AddDecision {
            get {
                return ResourceManager.GetString("AddDecision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Default Week Required.
        /// </summary>
        public static string AddDefaultWeekRequired {
            get {
                return ResourceManager.GetString("AddDefaultWeekRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Detail.
        /// </summary>
        public static string AddDetail {
            get {
                return ResourceManager.GetString("AddDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 1.
        /// </summary>
        public static string AddDimension1 {
            get {
                return ResourceManager.GetString("AddDimension1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 10.
        /// </summary>
        public static string AddDimension10 {
            get {
                return ResourceManager.GetString("AddDimension10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 2.
        /// </summary>
        public static string AddDimension2 {
            get {
                return ResourceManager.GetString("AddDimension2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 3.
        /// </summary>
        public static string AddDimension3 {
            get {
                return ResourceManager.GetString("AddDimension3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 4.
        /// </summary>
        public static string AddDimension4 {
            get {
                return ResourceManager.GetString("AddDimension4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 5.
        /// </summary>
        public static string AddDimension5 {
            get {
                return ResourceManager.GetString("AddDimension5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 6.
        /// </summary>
        public static string AddDimension6 {
            get {
                return ResourceManager.GetString("AddDimension6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 7.
        /// </summary>
        public static string AddDimension7 {
            get {
                return ResourceManager.GetString("AddDimension7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 8.
        /// </summary>
        public static string AddDimension8 {
            get {
                return ResourceManager.GetString("AddDimension8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add dimension 9.
        /// </summary>
        public static string AddDimension9 {
            get {
                return ResourceManager.GetString("AddDimension9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Document.
        /// </summary>
        public static string AddDocument {
            get {
                return ResourceManager.GetString("AddDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Drive Type.
        /// </summary>
        public static string AddDriveType {
            get {
                return ResourceManager.GetString("AddDriveType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Economic Analysis.
        /// </summary>
        public static string AddEconomicAnalysis {
            get {
                return ResourceManager.GetString("AddEconomicAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Economic Evaluation.
        /// </summary>
        public static string AddEconomicEvaluation {
            get {
                return ResourceManager.GetString("AddEconomicEvaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Added an Attachment to your post.
        /// </summary>
        public static string AddedAnAttachmentToYourPost {
            get {
                return ResourceManager.GetString("AddedAnAttachmentToYourPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Added an Image to your post.
        /// </summary>
        public static string AddedAnImageToYourPost {
            get {
                return ResourceManager.GetString("AddedAnImageToYourPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Added a Video to your post.
        /// </summary>
        public static string AddedAVideoToYourPost {
            get {
                return ResourceManager.GetString("AddedAVideoToYourPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Added Successfully.
        /// </summary>
        public static string AddedSuccessfully {
            get {
                return ResourceManager.GetString("AddedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Effect.
        /// </summary>
        public static string AddEffect {
            get {
                return ResourceManager.GetString("AddEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Energy Limit By Day Of Week.
        /// </summary>
        public static string AddEnergyLimitByDayOfWeek {
            get {
                return ResourceManager.GetString("AddEnergyLimitByDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Environmental Impact.
        /// </summary>
        public static string AddEnvironmentalImpact {
            get {
                return ResourceManager.GetString("AddEnvironmentalImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Equipment Family.
        /// </summary>
        public static string AddEquipmentFamily {
            get {
                return ResourceManager.GetString("AddEquipmentFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Equipment Identification.
        /// </summary>
        public static string AddEquipmentIdentification {
            get {
                return ResourceManager.GetString("AddEquipmentIdentification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Events Type.
        /// </summary>
        public static string AddEventsType {
            get {
                return ResourceManager.GetString("AddEventsType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Function Ref.
        /// </summary>
        public static string AddFunctionRef {
            get {
                return ResourceManager.GetString("AddFunctionRef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Further Action.
        /// </summary>
        public static string AddFurtherAction {
            get {
                return ResourceManager.GetString("AddFurtherAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Further Action Status.
        /// </summary>
        public static string AddFurtherActionStatus {
            get {
                return ResourceManager.GetString("AddFurtherActionStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Global Variable.
        /// </summary>
        public static string AddGlobalVariable {
            get {
                return ResourceManager.GetString("AddGlobalVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Goal.
        /// </summary>
        public static string AddGoal {
            get {
                return ResourceManager.GetString("AddGoal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Grade.
        /// </summary>
        public static string AddGrade {
            get {
                return ResourceManager.GetString("AddGrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Group.
        /// </summary>
        public static string AddGroup {
            get {
                return ResourceManager.GetString("AddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Guest.
        /// </summary>
        public static string AddGuest {
            get {
                return ResourceManager.GetString("AddGuest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Hashtags.
        /// </summary>
        public static string AddHashtags {
            get {
                return ResourceManager.GetString("AddHashtags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Header.
        /// </summary>
        public static string AddHeader {
            get {
                return ResourceManager.GetString("AddHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Hub.
        /// </summary>
        public static string AddHub {
            get {
                return ResourceManager.GetString("AddHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Idea.
        /// </summary>
        public static string AddIdea {
            get {
                return ResourceManager.GetString("AddIdea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Input.
        /// </summary>
        public static string AddInput {
            get {
                return ResourceManager.GetString("AddInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Installation Local.
        /// </summary>
        public static string AddInstallationLocal {
            get {
                return ResourceManager.GetString("AddInstallationLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Instrument.
        /// </summary>
        public static string AddInstrument {
            get {
                return ResourceManager.GetString("AddInstrument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Insulation Test.
        /// </summary>
        public static string AddInsulationTest {
            get {
                return ResourceManager.GetString("AddInsulationTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Item.
        /// </summary>
        public static string AddItem {
            get {
                return ResourceManager.GetString("AddItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional analysis required.
        /// </summary>
        public static string AdditionalAnalysisRequired {
            get {
                return ResourceManager.GetString("AdditionalAnalysisRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Analysis Required.
        /// </summary>
        public static string AdditionalAnalysisRequiredToolTip {
            get {
                return ResourceManager.GetString("AdditionalAnalysisRequiredToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Details.
        /// </summary>
        public static string AdditionalDetails {
            get {
                return ResourceManager.GetString("AdditionalDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Dimensions.
        /// </summary>
        public static string AdditionalDimensions {
            get {
                return ResourceManager.GetString("AdditionalDimensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Info.
        /// </summary>
        public static string AdditionalInfo {
            get {
                return ResourceManager.GetString("AdditionalInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Info Required.
        /// </summary>
        public static string AdditionalInfoRequired {
            get {
                return ResourceManager.GetString("AdditionalInfoRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event(s) found.
        /// </summary>
        public static string AdditionalInfoSearchResultFormat {
            get {
                return ResourceManager.GetString("AdditionalInfoSearchResultFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional Time Limit.
        /// </summary>
        public static string AdditionalTimeLimit {
            get {
                return ResourceManager.GetString("AdditionalTimeLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Keyword.
        /// </summary>
        public static string AddKeyword {
            get {
                return ResourceManager.GetString("AddKeyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Kpi.
        /// </summary>
        public static string AddKpi {
            get {
                return ResourceManager.GetString("AddKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Kpi Items.
        /// </summary>
        public static string AddKpiItems {
            get {
                return ResourceManager.GetString("AddKpiItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Prepared Lecture.
        /// </summary>
        public static string AddLecture {
            get {
                return ResourceManager.GetString("AddLecture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Lesson Learned.
        /// </summary>
        public static string AddLessonLearned {
            get {
                return ResourceManager.GetString("AddLessonLearned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Limit.
        /// </summary>
        public static string AddLimit {
            get {
                return ResourceManager.GetString("AddLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Link.
        /// </summary>
        public static string AddLink {
            get {
                return ResourceManager.GetString("AddLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add List.
        /// </summary>
        public static string AddList {
            get {
                return ResourceManager.GetString("AddList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Loss Cause.
        /// </summary>
        public static string AddLossCause {
            get {
                return ResourceManager.GetString("AddLossCause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Maintenance Engineer.
        /// </summary>
        public static string AddMaintenanceEngineer {
            get {
                return ResourceManager.GetString("AddMaintenanceEngineer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Maintenance Specialty.
        /// </summary>
        public static string AddMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("AddMaintenanceSpecialty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Maintenance Type.
        /// </summary>
        public static string AddMaintenanceType {
            get {
                return ResourceManager.GetString("AddMaintenanceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Manager.
        /// </summary>
        public static string AddManager {
            get {
                return ResourceManager.GetString("AddManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Meeting.
        /// </summary>
        public static string AddMeeting {
            get {
                return ResourceManager.GetString("AddMeeting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Meeting from Opened Issues.
        /// </summary>
        public static string AddMeetingfromOpenedIssues {
            get {
                return ResourceManager.GetString("AddMeetingfromOpenedIssues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Meeting Items.
        /// </summary>
        public static string AddMeetingItems {
            get {
                return ResourceManager.GetString("AddMeetingItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Meeting Type.
        /// </summary>
        public static string AddMeetingType {
            get {
                return ResourceManager.GetString("AddMeetingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Ralronix App.
        /// </summary>
        public static string AddRalronixApp {
            get {
                return ResourceManager.GetString("AddRalronixApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Mill.
        /// </summary>
        public static string AddMill {
            get {
                return ResourceManager.GetString("AddMill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Mill Line.
        /// </summary>
        public static string AddMillLine {
            get {
                return ResourceManager.GetString("AddMillLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Modification Request.
        /// </summary>
        public static string AddModificationRequest {
            get {
                return ResourceManager.GetString("AddModificationRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Motor.
        /// </summary>
        public static string AddMotor {
            get {
                return ResourceManager.GetString("AddMotor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Need.
        /// </summary>
        public static string AddNeed {
            get {
                return ResourceManager.GetString("AddNeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add New Action.
        /// </summary>
        public static string AddNewAction {
            get {
                return ResourceManager.GetString("AddNewAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add New Folder.
        /// </summary>
        public static string AddNewFolder {
            get {
                return ResourceManager.GetString("AddNewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add News.
        /// </summary>
        public static string AddNews {
            get {
                return ResourceManager.GetString("AddNews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Note.
        /// </summary>
        public static string AddNote {
            get {
                return ResourceManager.GetString("AddNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Objective.
        /// </summary>
        public static string AddObjective {
            get {
                return ResourceManager.GetString("AddObjective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add On/Off Valve.
        /// </summary>
        public static string AddOnOffValve {
            get {
                return ResourceManager.GetString("AddOnOffValve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Opc Data Connector.
        /// </summary>
        public static string AddOpcDataConnector {
            get {
                return ResourceManager.GetString("AddOpcDataConnector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Opc Group.
        /// </summary>
        public static string AddOpcGroup {
            get {
                return ResourceManager.GetString("AddOpcGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Opc Server.
        /// </summary>
        public static string AddOpcServer {
            get {
                return ResourceManager.GetString("AddOpcServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Operator.
        /// </summary>
        public static string AddOperator {
            get {
                return ResourceManager.GetString("AddOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Page.
        /// </summary>
        public static string AddPage {
            get {
                return ResourceManager.GetString("AddPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Percent Complete.
        /// </summary>
        public static string AddPercentComplete {
            get {
                return ResourceManager.GetString("AddPercentComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Period.
        /// </summary>
        public static string AddPeriod {
            get {
                return ResourceManager.GetString("AddPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Perspective.
        /// </summary>
        public static string AddPerspective {
            get {
                return ResourceManager.GetString("AddPerspective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Point Of Interest.
        /// </summary>
        public static string AddPointOfInterest {
            get {
                return ResourceManager.GetString("AddPointOfInterest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Point Of Interest Group.
        /// </summary>
        public static string AddPointOfInterestGroup {
            get {
                return ResourceManager.GetString("AddPointOfInterestGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Portfolio.
        /// </summary>
        public static string AddPortfolio {
            get {
                return ResourceManager.GetString("AddPortfolio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Position Held.
        /// </summary>
        public static string AddPositionHeld {
            get {
                return ResourceManager.GetString("AddPositionHeld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Post.
        /// </summary>
        public static string AddPost {
            get {
                return ResourceManager.GetString("AddPost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Power Class.
        /// </summary>
        public static string AddPowerClass {
            get {
                return ResourceManager.GetString("AddPowerClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Price By Day Of Week.
        /// </summary>
        public static string AddPriceByDayOfWeek {
            get {
                return ResourceManager.GetString("AddPriceByDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Priority.
        /// </summary>
        public static string AddPriority {
            get {
                return ResourceManager.GetString("AddPriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Process.
        /// </summary>
        public static string AddProcess {
            get {
                return ResourceManager.GetString("AddProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Process Display.
        /// </summary>
        public static string AddProcessDisplay {
            get {
                return ResourceManager.GetString("AddProcessDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Process Engineer.
        /// </summary>
        public static string AddProcessEngineer {
            get {
                return ResourceManager.GetString("AddProcessEngineer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Process Equipment.
        /// </summary>
        public static string AddProcessEquipment {
            get {
                return ResourceManager.GetString("AddProcessEquipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Process Group.
        /// </summary>
        public static string AddProcessGroup {
            get {
                return ResourceManager.GetString("AddProcessGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Process Sub Group.
        /// </summary>
        public static string AddProcessSubGroup {
            get {
                return ResourceManager.GetString("AddProcessSubGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Production.
        /// </summary>
        public static string AddProduction {
            get {
                return ResourceManager.GetString("AddProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Production Impact.
        /// </summary>
        public static string AddProductionImpact {
            get {
                return ResourceManager.GetString("AddProductionImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Program.
        /// </summary>
        public static string AddProgram {
            get {
                return ResourceManager.GetString("AddProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Project.
        /// </summary>
        public static string AddProject {
            get {
                return ResourceManager.GetString("AddProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Project Items.
        /// </summary>
        public static string AddProjectItems {
            get {
                return ResourceManager.GetString("AddProjectItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Quality Impact.
        /// </summary>
        public static string AddQualityImpact {
            get {
                return ResourceManager.GetString("AddQualityImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Raw Material Type.
        /// </summary>
        public static string AddRawMaterialType {
            get {
                return ResourceManager.GetString("AddRawMaterialType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Responsible To FollowUp.
        /// </summary>
        public static string AddResponsibleToFollowUp {
            get {
                return ResourceManager.GetString("AddResponsibleToFollowUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Addressees.
        /// </summary>
        public static string Addressees {
            get {
                return ResourceManager.GetString("Addressees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Revision.
        /// </summary>
        public static string AddRevision {
            get {
                return ResourceManager.GetString("AddRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Risk.
        /// </summary>
        public static string AddRisk {
            get {
                return ResourceManager.GetString("AddRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Risk Group.
        /// </summary>
        public static string AddRiskGroup {
            get {
                return ResourceManager.GetString("AddRiskGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Ruler.
        /// </summary>
        public static string AddRuler {
            get {
                return ResourceManager.GetString("AddRuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Safety Impact.
        /// </summary>
        public static string AddSafetyImpact {
            get {
                return ResourceManager.GetString("AddSafetyImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Section.
        /// </summary>
        public static string AddSection {
            get {
                return ResourceManager.GetString("AddSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Sensor.
        /// </summary>
        public static string AddSensor {
            get {
                return ResourceManager.GetString("AddSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Single Band.
        /// </summary>
        public static string AddSingleBand {
            get {
                return ResourceManager.GetString("AddSingleBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Single Frequency.
        /// </summary>
        public static string AddSingleFrequency {
            get {
                return ResourceManager.GetString("AddSingleFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Skill.
        /// </summary>
        public static string AddSkill {
            get {
                return ResourceManager.GetString("AddSkill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Skill Group.
        /// </summary>
        public static string AddSkillGroup {
            get {
                return ResourceManager.GetString("AddSkillGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Stakeholder.
        /// </summary>
        public static string AddStakeholder {
            get {
                return ResourceManager.GetString("AddStakeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add SubArea.
        /// </summary>
        public static string AddSubArea {
            get {
                return ResourceManager.GetString("AddSubArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Sub Category.
        /// </summary>
        public static string AddSubCategory {
            get {
                return ResourceManager.GetString("AddSubCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Subscription.
        /// </summary>
        public static string AddSubscription {
            get {
                return ResourceManager.GetString("AddSubscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Suppliers.
        /// </summary>
        public static string AddSuppliers {
            get {
                return ResourceManager.GetString("AddSuppliers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Swot.
        /// </summary>
        public static string AddSwot {
            get {
                return ResourceManager.GetString("AddSwot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Swot Analysis.
        /// </summary>
        public static string AddSwotAnalysis {
            get {
                return ResourceManager.GetString("AddSwotAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Tag.
        /// </summary>
        public static string AddTag {
            get {
                return ResourceManager.GetString("AddTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Tag List.
        /// </summary>
        public static string AddTagList {
            get {
                return ResourceManager.GetString("AddTagList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Tag Type.
        /// </summary>
        public static string AddTagType {
            get {
                return ResourceManager.GetString("AddTagType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Task.
        /// </summary>
        public static string AddTask {
            get {
                return ResourceManager.GetString("AddTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Task Resource.
        /// </summary>
        public static string AddTaskResource {
            get {
                return ResourceManager.GetString("AddTaskResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Task Time Allocation.
        /// </summary>
        public static string AddTaskTimeAllocation {
            get {
                return ResourceManager.GetString("AddTaskTimeAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Team.
        /// </summary>
        public static string AddTeam {
            get {
                return ResourceManager.GetString("AddTeam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Team Member.
        /// </summary>
        public static string AddTeamMember {
            get {
                return ResourceManager.GetString("AddTeamMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Test.
        /// </summary>
        public static string AddTest {
            get {
                return ResourceManager.GetString("AddTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Test Data.
        /// </summary>
        public static string AddTestData {
            get {
                return ResourceManager.GetString("AddTestData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add This User As External After Saving.
        /// </summary>
        public static string AddThisUserAsExternalAfterSaving {
            get {
                return ResourceManager.GetString("AddThisUserAsExternalAfterSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add To Favorites.
        /// </summary>
        public static string AddToFavorites {
            get {
                return ResourceManager.GetString("AddToFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add To Tag List.
        /// </summary>
        public static string AddToTagList {
            get {
                return ResourceManager.GetString("AddToTagList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Trigger.
        /// </summary>
        public static string AddTrigger {
            get {
                return ResourceManager.GetString("AddTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Types.
        /// </summary>
        public static string AddTypes {
            get {
                return ResourceManager.GetString("AddTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add User.
        /// </summary>
        public static string AddUser {
            get {
                return ResourceManager.GetString("AddUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add User As Attendee.
        /// </summary>
        public static string AddUserAsAttendee {
            get {
                return ResourceManager.GetString("AddUserAsAttendee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add User As External.
        /// </summary>
        public static string AddUserAsExternal {
            get {
                return ResourceManager.GetString("AddUserAsExternal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add User Type.
        /// </summary>
        public static string AddUserType {
            get {
                return ResourceManager.GetString("AddUserType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Variables.
        /// </summary>
        public static string AddVariables {
            get {
                return ResourceManager.GetString("AddVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Variable Type.
        /// </summary>
        public static string AddVariableType {
            get {
                return ResourceManager.GetString("AddVariableType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Voltage.
        /// </summary>
        public static string AddVoltage {
            get {
                return ResourceManager.GetString("AddVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Wish List Item.
        /// </summary>
        public static string AddWishListItem {
            get {
                return ResourceManager.GetString("AddWishListItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Work Package.
        /// </summary>
        public static string AddWorkPackage {
            get {
                return ResourceManager.GetString("AddWorkPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Work Schedule.
        /// </summary>
        public static string AddWorkSchedule {
            get {
                return ResourceManager.GetString("AddWorkSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADHoc.
        /// </summary>
        public static string ADHoc {
            get {
                return ResourceManager.GetString("ADHoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust Speed.
        /// </summary>
        public static string AdjustSpeed {
            get {
                return ResourceManager.GetString("AdjustSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrative privileges are required to access this function.
        ///
        ///Under Windows Vista / Windows 7, Right-click on the Visio icon and choose &apos;Run as Administrator&apos;..
        /// </summary>
        public static string AdministrativePrivilegesRequiredAlert {
            get {
                return ResourceManager.GetString("AdministrativePrivilegesRequiredAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator users.
        /// </summary>
        public static string AdminUsers {
            get {
                return ResourceManager.GetString("AdminUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string Advanced {
            get {
                return ResourceManager.GetString("Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Controls.
        /// </summary>
        public static string AdvancedControls {
            get {
                return ResourceManager.GetString("AdvancedControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Filter.
        /// </summary>
        public static string AdvancedFilter {
            get {
                return ResourceManager.GetString("AdvancedFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Loops.
        /// </summary>
        public static string AdvancedLoops {
            get {
                return ResourceManager.GetString("AdvancedLoops", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Mode.
        /// </summary>
        public static string AdvancedMode {
            get {
                return ResourceManager.GetString("AdvancedMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Process Control.
        /// </summary>
        public static string AdvancedProcessControl {
            get {
                return ResourceManager.GetString("AdvancedProcessControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Python Support.
        /// </summary>
        public static string AdvancedPythonSupport {
            get {
                return ResourceManager.GetString("AdvancedPythonSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Settings.
        /// </summary>
        public static string AdvancedSettings {
            get {
                return ResourceManager.GetString("AdvancedSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AFL SHEET(H2O).
        /// </summary>
        public static string AflSheetH2O {
            get {
                return ResourceManager.GetString("AflSheetH2O", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After Adjustment.
        /// </summary>
        public static string AfterAdjustment {
            get {
                return ResourceManager.GetString("AfterAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After Shutdown.
        /// </summary>
        public static string AfterShutdown {
            get {
                return ResourceManager.GetString("AfterShutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Age.
        /// </summary>
        public static string Age {
            get {
                return ResourceManager.GetString("Age", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agenda.
        /// </summary>
        public static string Agenda {
            get {
                return ResourceManager.GetString("Agenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agenda Comment.
        /// </summary>
        public static string AgendaComment {
            get {
                return ResourceManager.GetString("AgendaComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agenda Comments.
        /// </summary>
        public static string AgendaComments {
            get {
                return ResourceManager.GetString("AgendaComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agenda Item.
        /// </summary>
        public static string AgendaItem {
            get {
                return ResourceManager.GetString("AgendaItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agendas.
        /// </summary>
        public static string Agendas {
            get {
                return ResourceManager.GetString("Agendas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agenda Type.
        /// </summary>
        public static string AgendaType {
            get {
                return ResourceManager.GetString("AgendaType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregated KPI.
        /// </summary>
        public static string AggregatedKpi {
            get {
                return ResourceManager.GetString("AggregatedKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregated performance.
        /// </summary>
        public static string AggregatedPerformance {
            get {
                return ResourceManager.GetString("AggregatedPerformance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregate Function.
        /// </summary>
        public static string AggregateFunction {
            get {
                return ResourceManager.GetString("AggregateFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average.
        /// </summary>
        public static string AggregateFunction_Average {
            get {
                return ResourceManager.GetString("AggregateFunction_Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        public static string AggregateFunction_Count {
            get {
                return ResourceManager.GetString("AggregateFunction_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        public static string AggregateFunction_Last {
            get {
                return ResourceManager.GetString("AggregateFunction_Last", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum.
        /// </summary>
        public static string AggregateFunction_Maximum {
            get {
                return ResourceManager.GetString("AggregateFunction_Maximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Median.
        /// </summary>
        public static string AggregateFunction_Median {
            get {
                return ResourceManager.GetString("AggregateFunction_Median", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum.
        /// </summary>
        public static string AggregateFunction_Minimum {
            get {
                return ResourceManager.GetString("AggregateFunction_Minimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Deviation.
        /// </summary>
        public static string AggregateFunction_StandardDeviation {
            get {
                return ResourceManager.GetString("AggregateFunction_StandardDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum.
        /// </summary>
        public static string AggregateFunction_Sum {
            get {
                return ResourceManager.GetString("AggregateFunction_Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variance.
        /// </summary>
        public static string AggregateFunction_Variance {
            get {
                return ResourceManager.GetString("AggregateFunction_Variance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregation Interval.
        /// </summary>
        public static string AggregationInterval {
            get {
                return ResourceManager.GetString("AggregationInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregation Type.
        /// </summary>
        public static string AggregationType {
            get {
                return ResourceManager.GetString("AggregationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregation Unit.
        /// </summary>
        public static string AggregationUnit {
            get {
                return ResourceManager.GetString("AggregationUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ago.
        /// </summary>
        public static string Ago {
            get {
                return ResourceManager.GetString("Ago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air dry ton / Metric ton per day.
        /// </summary>
        public static string AirDryTon_metricPerDay {
            get {
                return ResourceManager.GetString("AirDryTon_metricPerDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air dry ton / Metric ton per hour.
        /// </summary>
        public static string AirDryTon_metricPerHour {
            get {
                return ResourceManager.GetString("AirDryTon_metricPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air dry ton / Short ton per day.
        /// </summary>
        public static string AirDryTon_shortPerDay {
            get {
                return ResourceManager.GetString("AirDryTon_shortPerDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air dry ton / Short ton per hour.
        /// </summary>
        public static string AirDryTon_shortPerHour {
            get {
                return ResourceManager.GetString("AirDryTon_shortPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        public static string Alarm {
            get {
                return ResourceManager.GetString("Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Condition.
        /// </summary>
        public static string AlarmCondition {
            get {
                return ResourceManager.GetString("AlarmCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm delay.
        /// </summary>
        public static string AlarmDelay {
            get {
                return ResourceManager.GetString("AlarmDelay", resourceCulture);
            }
        }
    }
}
