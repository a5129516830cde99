namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the contents of the card below. Be aware that cards in &quot;Done&quot; won&apos;t notify anyone.
        /// </summary>
        public static string EditCard {
            get {
                return ResourceManager.GetString("EditCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Structural element.
        /// </summary>
        public static string EditCategory {
            get {
                return ResourceManager.GetString("EditCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Company.
        /// </summary>
        public static string EditCompany {
            get {
                return ResourceManager.GetString("EditCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit CostImpact.
        /// </summary>
        public static string EditCostImpact {
            get {
                return ResourceManager.GetString("EditCostImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Criticality.
        /// </summary>
        public static string EditCriticality {
            get {
                return ResourceManager.GetString("EditCriticality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Customer Area.
        /// </summary>
        public static string EditCustomerArea {
            get {
                return ResourceManager.GetString("EditCustomerArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Customer Criticality.
        /// </summary>
        public static string EditCustomerCriticality {
            get {
                return ResourceManager.GetString("EditCustomerCriticality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Customer Maintenance Specialty.
        /// </summary>
        public static string EditCustomerMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("EditCustomerMaintenanceSpecialty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Customer Maintenance Type.
        /// </summary>
        public static string EditCustomerMaintenanceType {
            get {
                return ResourceManager.GetString("EditCustomerMaintenanceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Customer Process.
        /// </summary>
        public static string EditCustomerProcess {
            get {
                return ResourceManager.GetString("EditCustomerProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Data Type.
        /// </summary>
        public static string EditDataType {
            get {
                return ResourceManager.GetString("EditDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 1.
        /// </summary>
        public static string EditDimension1 {
            get {
                return ResourceManager.GetString("EditDimension1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 10.
        /// </summary>
        public static string EditDimension10 {
            get {
                return ResourceManager.GetString("EditDimension10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 2.
        /// </summary>
        public static string EditDimension2 {
            get {
                return ResourceManager.GetString("EditDimension2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 3.
        /// </summary>
        public static string EditDimension3 {
            get {
                return ResourceManager.GetString("EditDimension3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 4.
        /// </summary>
        public static string EditDimension4 {
            get {
                return ResourceManager.GetString("EditDimension4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 5.
        /// </summary>
        public static string EditDimension5 {
            get {
                return ResourceManager.GetString("EditDimension5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 6.
        /// </summary>
        public static string EditDimension6 {
            get {
                return ResourceManager.GetString("EditDimension6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 7.
        /// </summary>
        public static string EditDimension7 {
            get {
                return ResourceManager.GetString("EditDimension7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 8.
        /// </summary>
        public static string EditDimension8 {
            get {
                return ResourceManager.GetString("EditDimension8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Dimension 9.
        /// </summary>
        public static string EditDimension9 {
            get {
                return ResourceManager.GetString("EditDimension9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Lesson Learned.
        /// </summary>
        public static string EditdLessonLearned {
            get {
                return ResourceManager.GetString("EditdLessonLearned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Drive Type.
        /// </summary>
        public static string EditDriveType {
            get {
                return ResourceManager.GetString("EditDriveType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edited By.
        /// </summary>
        public static string EditedBy {
            get {
                return ResourceManager.GetString("EditedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edited Data.
        /// </summary>
        public static string EditedData {
            get {
                return ResourceManager.GetString("EditedData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edited Timestamp.
        /// </summary>
        public static string EditedTimestamp {
            get {
                return ResourceManager.GetString("EditedTimestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Energy Limit.
        /// </summary>
        public static string EditEnergyLimit {
            get {
                return ResourceManager.GetString("EditEnergyLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Energy Limit DayOfWeek.
        /// </summary>
        public static string EditEnergyLimitDayOfWeek {
            get {
                return ResourceManager.GetString("EditEnergyLimitDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Environmental Impact.
        /// </summary>
        public static string EditEnvironmentalImpact {
            get {
                return ResourceManager.GetString("EditEnvironmentalImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Equipment Family.
        /// </summary>
        public static string EditEquipmentFamily {
            get {
                return ResourceManager.GetString("EditEquipmentFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Equipment Identification.
        /// </summary>
        public static string EditEquipmentIdentification {
            get {
                return ResourceManager.GetString("EditEquipmentIdentification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Event Type.
        /// </summary>
        public static string EditEventsType {
            get {
                return ResourceManager.GetString("EditEventsType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Goal.
        /// </summary>
        public static string EditGoal {
            get {
                return ResourceManager.GetString("EditGoal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Grade.
        /// </summary>
        public static string EditGrade {
            get {
                return ResourceManager.GetString("EditGrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Idea.
        /// </summary>
        public static string EditIdea {
            get {
                return ResourceManager.GetString("EditIdea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edition.
        /// </summary>
        public static string Editing {
            get {
                return ResourceManager.GetString("Editing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Installation Local.
        /// </summary>
        public static string EditInstallationLocal {
            get {
                return ResourceManager.GetString("EditInstallationLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Instrument.
        /// </summary>
        public static string EditInstrument {
            get {
                return ResourceManager.GetString("EditInstrument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Insulation Test.
        /// </summary>
        public static string EditInsulationTest {
            get {
                return ResourceManager.GetString("EditInsulationTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Keyword.
        /// </summary>
        public static string EditKeyword {
            get {
                return ResourceManager.GetString("EditKeyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit KPI.
        /// </summary>
        public static string EditKpi {
            get {
                return ResourceManager.GetString("EditKpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit List.
        /// </summary>
        public static string EditList {
            get {
                return ResourceManager.GetString("EditList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Loss Cause.
        /// </summary>
        public static string EditLossCause {
            get {
                return ResourceManager.GetString("EditLossCause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Maintenance Engineer.
        /// </summary>
        public static string EditMaintenanceEngineer {
            get {
                return ResourceManager.GetString("EditMaintenanceEngineer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Maintenance Specialty.
        /// </summary>
        public static string EditMaintenanceSpecialty {
            get {
                return ResourceManager.GetString("EditMaintenanceSpecialty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Maintenance Type.
        /// </summary>
        public static string EditMaintenanceType {
            get {
                return ResourceManager.GetString("EditMaintenanceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Manager.
        /// </summary>
        public static string EditManager {
            get {
                return ResourceManager.GetString("EditManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Measurement Variable.
        /// </summary>
        public static string EditMeasurementVariable {
            get {
                return ResourceManager.GetString("EditMeasurementVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Meeting.
        /// </summary>
        public static string EditMeeting {
            get {
                return ResourceManager.GetString("EditMeeting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Meeting Type.
        /// </summary>
        public static string EditMeetingType {
            get {
                return ResourceManager.GetString("EditMeetingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Mill.
        /// </summary>
        public static string EditMill {
            get {
                return ResourceManager.GetString("EditMill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Line.
        /// </summary>
        public static string EditMillLine {
            get {
                return ResourceManager.GetString("EditMillLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit a Modification Request.
        /// </summary>
        public static string EditModificationRequest {
            get {
                return ResourceManager.GetString("EditModificationRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit A Note.
        /// </summary>
        public static string EditNote {
            get {
                return ResourceManager.GetString("EditNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Only my issues.
        /// </summary>
        public static string EditOnlyMyIssues {
            get {
                return ResourceManager.GetString("EditOnlyMyIssues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit OPC Data Connector.
        /// </summary>
        public static string EditOpcDataConnector {
            get {
                return ResourceManager.GetString("EditOpcDataConnector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit OPC Group.
        /// </summary>
        public static string EditOpcGroup {
            get {
                return ResourceManager.GetString("EditOpcGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit OPC Server.
        /// </summary>
        public static string EditOpcServer {
            get {
                return ResourceManager.GetString("EditOpcServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Operator.
        /// </summary>
        public static string EditOperator {
            get {
                return ResourceManager.GetString("EditOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Point Of Interest.
        /// </summary>
        public static string EditPointOfInterest {
            get {
                return ResourceManager.GetString("EditPointOfInterest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a Point of Interest group.
        /// </summary>
        public static string EditPointOfInterestGroup {
            get {
                return ResourceManager.GetString("EditPointOfInterestGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Portfolio.
        /// </summary>
        public static string EditPortfolio {
            get {
                return ResourceManager.GetString("EditPortfolio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Power Class.
        /// </summary>
        public static string EditPowerClass {
            get {
                return ResourceManager.GetString("EditPowerClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Price DayOfWeek.
        /// </summary>
        public static string EditPriceDayOfWeek {
            get {
                return ResourceManager.GetString("EditPriceDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Price Interval.
        /// </summary>
        public static string EditPriceInterval {
            get {
                return ResourceManager.GetString("EditPriceInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Process.
        /// </summary>
        public static string EditProcess {
            get {
                return ResourceManager.GetString("EditProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Process Engineer.
        /// </summary>
        public static string EditProcessEngineer {
            get {
                return ResourceManager.GetString("EditProcessEngineer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Process Equipment.
        /// </summary>
        public static string EditProcessEquipment {
            get {
                return ResourceManager.GetString("EditProcessEquipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Process Group.
        /// </summary>
        public static string EditProcessGroup {
            get {
                return ResourceManager.GetString("EditProcessGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Process Sub Group.
        /// </summary>
        public static string EditProcessSubGroup {
            get {
                return ResourceManager.GetString("EditProcessSubGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Production.
        /// </summary>
        public static string EditProduction {
            get {
                return ResourceManager.GetString("EditProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Production Impact.
        /// </summary>
        public static string EditProductionImpact {
            get {
                return ResourceManager.GetString("EditProductionImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Program.
        /// </summary>
        public static string EditProgram {
            get {
                return ResourceManager.GetString("EditProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit a Project.
        /// </summary>
        public static string EditProject {
            get {
                return ResourceManager.GetString("EditProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Quality Impact.
        /// </summary>
        public static string EditQualityImpact {
            get {
                return ResourceManager.GetString("EditQualityImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Raw Material Type.
        /// </summary>
        public static string EditRawMaterialType {
            get {
                return ResourceManager.GetString("EditRawMaterialType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Report.
        /// </summary>
        public static string EditReport {
            get {
                return ResourceManager.GetString("EditReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit a Risk.
        /// </summary>
        public static string EditRisk {
            get {
                return ResourceManager.GetString("EditRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Risk Group.
        /// </summary>
        public static string EditRiskGroup {
            get {
                return ResourceManager.GetString("EditRiskGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Safety Impact.
        /// </summary>
        public static string EditSafetyImpact {
            get {
                return ResourceManager.GetString("EditSafetyImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Section.
        /// </summary>
        public static string EditSection {
            get {
                return ResourceManager.GetString("EditSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Skill.
        /// </summary>
        public static string EditSkill {
            get {
                return ResourceManager.GetString("EditSkill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Skill Group.
        /// </summary>
        public static string EditSkillGroup {
            get {
                return ResourceManager.GetString("EditSkillGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Financial Area.
        /// </summary>
        public static string EditSubArea {
            get {
                return ResourceManager.GetString("EditSubArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Structural element category.
        /// </summary>
        public static string EditSubCategory {
            get {
                return ResourceManager.GetString("EditSubCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Suppliers List.
        /// </summary>
        public static string EditSuppliers {
            get {
                return ResourceManager.GetString("EditSuppliers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Swot.
        /// </summary>
        public static string EditSwot {
            get {
                return ResourceManager.GetString("EditSwot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Swot Analysis.
        /// </summary>
        public static string EditSwotAnalysis {
            get {
                return ResourceManager.GetString("EditSwotAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Tag.
        /// </summary>
        public static string EditTag {
            get {
                return ResourceManager.GetString("EditTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag List.
        /// </summary>
        public static string EditTagList {
            get {
                return ResourceManager.GetString("EditTagList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Tag Type.
        /// </summary>
        public static string EditTagType {
            get {
                return ResourceManager.GetString("EditTagType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the Case with the items below.
        /// </summary>
        public static string EditTask {
            get {
                return ResourceManager.GetString("EditTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Team.
        /// </summary>
        public static string EditTeam {
            get {
                return ResourceManager.GetString("EditTeam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Team Member.
        /// </summary>
        public static string EditTeamMember {
            get {
                return ResourceManager.GetString("EditTeamMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit an element in a Test Plan.
        /// </summary>
        public static string EditTest {
            get {
                return ResourceManager.GetString("EditTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit User.
        /// </summary>
        public static string EditUser {
            get {
                return ResourceManager.GetString("EditUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit User Type.
        /// </summary>
        public static string EditUserType {
            get {
                return ResourceManager.GetString("EditUserType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Variable Type.
        /// </summary>
        public static string EditVariableType {
            get {
                return ResourceManager.GetString("EditVariableType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Voltage.
        /// </summary>
        public static string EditVoltage {
            get {
                return ResourceManager.GetString("EditVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effect.
        /// </summary>
        public static string Effect {
            get {
                return ResourceManager.GetString("Effect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effects.
        /// </summary>
        public static string Effects {
            get {
                return ResourceManager.GetString("Effects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efficiency.
        /// </summary>
        public static string Efficiency {
            get {
                return ResourceManager.GetString("Efficiency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effort.
        /// </summary>
        public static string Effort {
            get {
                return ResourceManager.GetString("Effort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eight Hours.
        /// </summary>
        public static string EightHours {
            get {
                return ResourceManager.GetString("EightHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-Learning.
        /// </summary>
        public static string ELearning {
            get {
                return ResourceManager.GetString("ELearning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrical.
        /// </summary>
        public static string Electrical {
            get {
                return ResourceManager.GetString("Electrical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrical Tag.
        /// </summary>
        public static string ElectricalTag {
            get {
                return ResourceManager.GetString("ElectricalTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electron Volt.
        /// </summary>
        public static string ElectronVolt {
            get {
                return ResourceManager.GetString("ElectronVolt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrostatic precipitator.
        /// </summary>
        public static string ElectrostaticPrecipitator {
            get {
                return ResourceManager.GetString("ElectrostaticPrecipitator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element.
        /// </summary>
        public static string Element {
            get {
                return ResourceManager.GetString("Element", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements.
        /// </summary>
        public static string Elements {
            get {
                return ResourceManager.GetString("Elements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elements and Effects.
        /// </summary>
        public static string ElementsAndEffects {
            get {
                return ResourceManager.GetString("ElementsAndEffects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        public static string ElementSource {
            get {
                return ResourceManager.GetString("ElementSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string ElementTarget {
            get {
                return ResourceManager.GetString("ElementTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eletrical tag.
        /// </summary>
        public static string EletricalTag {
            get {
                return ResourceManager.GetString("EletricalTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elipse Connector Options.
        /// </summary>
        public static string ElipseConnectorOptions {
            get {
                return ResourceManager.GetString("ElipseConnectorOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ell.
        /// </summary>
        public static string Ell {
            get {
                return ResourceManager.GetString("Ell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ellipsoidal.
        /// </summary>
        public static string Ellipsoidal {
            get {
                return ResourceManager.GetString("Ellipsoidal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ellipsoidal.
        /// </summary>
        public static string Ellipsoidal1 {
            get {
                return ResourceManager.GetString("Ellipsoidal1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _E_mail.
        /// </summary>
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail address.
        /// </summary>
        public static string EMailAddress {
            get {
                return ResourceManager.GetString("EMailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This email address is already registered.
        /// </summary>
        public static string EmailAlreadyRegistered {
            get {
                return ResourceManager.GetString("EmailAlreadyRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail enable SSL.
        /// </summary>
        public static string EMailEnableSSL {
            get {
                return ResourceManager.GetString("EMailEnableSSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For Registration and Password reset, please use a different email address.
        /// </summary>
        public static string EmailNotYetRegistered {
            get {
                return ResourceManager.GetString("EmailNotYetRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An e-mail is being sent to your company manager requesting confirmation. When it is confirmed, you will receive a confirmation e-mail. Please wait or contact your company manager.
        /// </summary>
        public static string EmailRequestForContinuationMsg {
            get {
                return ResourceManager.GetString("EmailRequestForContinuationMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail server.
        /// </summary>
        public static string EMailServer {
            get {
                return ResourceManager.GetString("EMailServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail server port.
        /// </summary>
        public static string EMailServerPort {
            get {
                return ResourceManager.GetString("EMailServerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail user account.
        /// </summary>
        public static string EMailUserAccount {
            get {
                return ResourceManager.GetString("EMailUserAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail user password.
        /// </summary>
        public static string EMailUserPassword {
            get {
                return ResourceManager.GetString("EMailUserPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emergency.
        /// </summary>
        public static string Emergency {
            get {
                return ResourceManager.GetString("Emergency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case sent. Fill in the details so that we can solve it quickly.
        /// </summary>
        public static string EmergencyCaseSent {
            get {
                return ResourceManager.GetString("EmergencyCaseSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case modified. Fill in the details so that we can solve it quickly.
        /// </summary>
        public static string EmergencyCaseUpdated {
            get {
                return ResourceManager.GetString("EmergencyCaseUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will remove all Applications from the Recycle Bin Folder. Do you want to proceed?.
        /// </summary>
        public static string EmptyBinApplicationsWarning {
            get {
                return ResourceManager.GetString("EmptyBinApplicationsWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes, empty Recycle Bin Folder.
        /// </summary>
        public static string EmptyBinFolder {
            get {
                return ResourceManager.GetString("EmptyBinFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will remove all Items from the Recycle Bin Folder. Do you want to proceed?.
        /// </summary>
        public static string EmptyBinItemsWarning {
            get {
                return ResourceManager.GetString("EmptyBinItemsWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please include both user id and password.
        /// </summary>
        public static string EmptyCredentials {
            get {
                return ResourceManager.GetString("EmptyCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Production Process is empty but it was an obligatory info, please try again.
        /// </summary>
        public static string EmptyProductionManagementProcessResultError {
            get {
                return ResourceManager.GetString("EmptyProductionManagementProcessResultError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please add a valid value.
        /// </summary>
        public static string EmptyWeight {
            get {
                return ResourceManager.GetString("EmptyWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS.
        /// </summary>
        public static string EMS {
            get {
                return ResourceManager.GetString("EMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Energy Limit  DayOfWeek.
        /// </summary>
        public static string EMSEnergyLimitDayOfWeek {
            get {
                return ResourceManager.GetString("EMSEnergyLimitDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Energy Limits.
        /// </summary>
        public static string EMSEnergyLimits {
            get {
                return ResourceManager.GetString("EMSEnergyLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Group.
        /// </summary>
        public static string EMSGroup {
            get {
                return ResourceManager.GetString("EMSGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit EMS Group.
        /// </summary>
        public static string EMSGroupEditor {
            get {
                return ResourceManager.GetString("EMSGroupEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Hour Category.
        /// </summary>
        public static string EMSHourCategory {
            get {
                return ResourceManager.GetString("EMSHourCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit EMS Hour Category.
        /// </summary>
        public static string EMSHourCategoryEditor {
            get {
                return ResourceManager.GetString("EMSHourCategoryEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Hour Category With Dependencies.
        /// </summary>
        public static string EMSHourCategoryWithDependencies {
            get {
                return ResourceManager.GetString("EMSHourCategoryWithDependencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Measurement.
        /// </summary>
        public static string EMSMeasurement {
            get {
                return ResourceManager.GetString("EMSMeasurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit EMS Measurement.
        /// </summary>
        public static string EMSMeasurementEditor {
            get {
                return ResourceManager.GetString("EMSMeasurementEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Measurement Variables.
        /// </summary>
        public static string EMSMeasurementVariables {
            get {
                return ResourceManager.GetString("EMSMeasurementVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Measurement With Dependence.
        /// </summary>
        public static string EMSMeasurementWithDependence {
            get {
                return ResourceManager.GetString("EMSMeasurementWithDependence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price.
        /// </summary>
        public static string EMSPrice {
            get {
                return ResourceManager.GetString("EMSPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price Category.
        /// </summary>
        public static string EMSPriceCategory {
            get {
                return ResourceManager.GetString("EMSPriceCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit EMS Price Category.
        /// </summary>
        public static string EMSPriceCategoryEditor {
            get {
                return ResourceManager.GetString("EMSPriceCategoryEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price Category With Dependence.
        /// </summary>
        public static string EMSPriceCategoryWithDependence {
            get {
                return ResourceManager.GetString("EMSPriceCategoryWithDependence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price DayOfWeek.
        /// </summary>
        public static string EMSPriceDayOfWeek {
            get {
                return ResourceManager.GetString("EMSPriceDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price Editor.
        /// </summary>
        public static string EMSPriceEditor {
            get {
                return ResourceManager.GetString("EMSPriceEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price Interval.
        /// </summary>
        public static string EMSPriceInterval {
            get {
                return ResourceManager.GetString("EMSPriceInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price Limit DayOfWeek.
        /// </summary>
        public static string EMSPriceLimitDayOfWeek {
            get {
                return ResourceManager.GetString("EMSPriceLimitDayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price Limits.
        /// </summary>
        public static string EMSPriceLimits {
            get {
                return ResourceManager.GetString("EMSPriceLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMS Price With Dependence.
        /// </summary>
        public static string EMSPriceWithDependence {
            get {
                return ResourceManager.GetString("EMSPriceWithDependence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        public static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Active Directory.
        /// </summary>
        public static string EnableActiveDirectory {
            get {
                return ResourceManager.GetString("EnableActiveDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled
        ///.
        /// </summary>
        public static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to - Enabled or Disabled.
        /// </summary>
        public static string EnabledOrDisabledTag {
            get {
                return ResourceManager.GetString("EnabledOrDisabledTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Events.
        /// </summary>
        public static string EnableEvents {
            get {
                return ResourceManager.GetString("EnableEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Group Multiplexation.
        /// </summary>
        public static string EnableGroupMultiplexation {
            get {
                return ResourceManager.GetString("EnableGroupMultiplexation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable KPIs.
        /// </summary>
        public static string EnableKPIs {
            get {
                return ResourceManager.GetString("EnableKPIs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Notification.
        /// </summary>
        public static string EnableNotification {
            get {
                return ResourceManager.GetString("EnableNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Operational Output.
        /// </summary>
        public static string EnableOperationalOutput {
            get {
                return ResourceManager.GetString("EnableOperationalOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Quality Validation.
        /// </summary>
        public static string EnableQualityValidation {
            get {
                return ResourceManager.GetString("EnableQualityValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Raw Material Variability.
        /// </summary>
        public static string EnableRawMaterialVariability {
            get {
                return ResourceManager.GetString("EnableRawMaterialVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Secondary Server.
        /// </summary>
        public static string EnableSecondaryServer {
            get {
                return ResourceManager.GetString("EnableSecondaryServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Specific Raw Material Analysis.
        /// </summary>
        public static string EnableSpeficRawMaterial {
            get {
                return ResourceManager.GetString("EnableSpeficRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable the latest browser engine?.
        /// </summary>
        public static string EnableTheLatestBrowserEngine {
            get {
                return ResourceManager.GetString("EnableTheLatestBrowserEngine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Total Raw Material.
        /// </summary>
        public static string EnableTotalRawMaterial {
            get {
                return ResourceManager.GetString("EnableTotalRawMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable user.
        /// </summary>
        public static string EnableUser {
            get {
                return ResourceManager.GetString("EnableUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure?.
        /// </summary>
        public static string EnableUser_Question {
            get {
                return ResourceManager.GetString("EnableUser_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable user.
        /// </summary>
        public static string EnableUser_Question_Title {
            get {
                return ResourceManager.GetString("EnableUser_Question_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User will be enabled for login.
        /// </summary>
        public static string EnableUser_Success {
            get {
                return ResourceManager.GetString("EnableUser_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable login and access rights assigned according to the user profile.
        /// </summary>
        public static string EnableUser_Tooltip {
            get {
                return ResourceManager.GetString("EnableUser_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End.
        /// </summary>
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After.
        /// </summary>
        public static string EndAfter {
            get {
                return ResourceManager.GetString("EndAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chattering Off Threshold.
        /// </summary>
        public static string EndChattering {
            get {
                return ResourceManager.GetString("EndChattering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flooding Off Threshold.
        /// </summary>
        public static string EndFlooding {
            get {
                return ResourceManager.GetString("EndFlooding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency.
        /// </summary>
        public static string EndFrequency {
            get {
                return ResourceManager.GetString("EndFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ending Option.
        /// </summary>
        public static string EndingOption {
            get {
                return ResourceManager.GetString("EndingOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endorse Skills.
        /// </summary>
        public static string EndorseSkills {
            get {
                return ResourceManager.GetString("EndorseSkills", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ends With.
        /// </summary>
        public static string EndsWith {
            get {
                return ResourceManager.GetString("EndsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Timestamp.
        /// </summary>
        public static string EndTimestamp {
            get {
                return ResourceManager.GetString("EndTimestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy Group With Dependencies.
        /// </summary>
        public static string EnergyGroupWithDependencies {
            get {
                return ResourceManager.GetString("EnergyGroupWithDependencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy Management.
        /// </summary>
        public static string EnergyManagement {
            get {
                return ResourceManager.GetString("EnergyManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Engineering Units.
        /// </summary>
        public static string EngHigh {
            get {
                return ResourceManager.GetString("EngHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High Engineering Unit should be greater than Low Engineering unit..
        /// </summary>
        public static string EngHighLowerThanUpperLimitAlert {
            get {
                return ResourceManager.GetString("EngHighLowerThanUpperLimitAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Engineering Station.
        /// </summary>
        public static string EngineeringStation {
            get {
                return ResourceManager.GetString("EngineeringStation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Engineering Units.
        /// </summary>
        public static string EngineeringUnits {
            get {
                return ResourceManager.GetString("EngineeringUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Engineering Unit.
        /// </summary>
        public static string EngLow {
            get {
                return ResourceManager.GetString("EngLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Engineering Unit should be smaller than High Engineering Unit.
        /// </summary>
        public static string EngLowHigherThanLowLimitAlert {
            get {
                return ResourceManager.GetString("EngLowHigherThanLowLimitAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Engineering Unit.
        /// </summary>
        public static string EngUnits {
            get {
                return ResourceManager.GetString("EngUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a password.
        /// </summary>
        public static string EnterPassword {
            get {
                return ResourceManager.GetString("EnterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enterprise.
        /// </summary>
        public static string Enterprise {
            get {
                return ResourceManager.GetString("Enterprise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter an email address.
        /// </summary>
        public static string EnterUsername {
            get {
                return ResourceManager.GetString("EnterUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is in use by a child and cannot be removed. Please remove the child element first before trying again.
        /// </summary>
        public static string EntityInUseFormat {
            get {
                return ResourceManager.GetString("EntityInUseFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry.
        /// </summary>
        public static string Entry {
            get {
                return ResourceManager.GetString("Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry Type.
        /// </summary>
        public static string EntryType {
            get {
                return ResourceManager.GetString("EntryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enum.
        /// </summary>
        public static string Enum {
            get {
                return ResourceManager.GetString("Enum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Envelope RMS.
        /// </summary>
        public static string EnvelopeRMS {
            get {
                return ResourceManager.GetString("EnvelopeRMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environmental.
        /// </summary>
        public static string Environmental {
            get {
                return ResourceManager.GetString("Environmental", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environmental Condition.
        /// </summary>
        public static string EnvironmentalCondition {
            get {
                return ResourceManager.GetString("EnvironmentalCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environmental Impact.
        /// </summary>
        public static string EnvironmentalImpact {
            get {
                return ResourceManager.GetString("EnvironmentalImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environmental Priority Level.
        /// </summary>
        public static string EnvironmentalPriorityLevel {
            get {
                return ResourceManager.GetString("EnvironmentalPriorityLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environment Variables.
        /// </summary>
        public static string EnvironmentVariables {
            get {
                return ResourceManager.GetString("EnvironmentVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eng. Units.
        /// </summary>
        public static string EplusU_Unit {
            get {
                return ResourceManager.GetString("EplusU_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equal Percentage.
        /// </summary>
        public static string EqualPercentage {
            get {
                return ResourceManager.GetString("EqualPercentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equals.
        /// </summary>
        public static string Equals_ {
            get {
                return ResourceManager.GetString("Equals_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equals(=).
        /// </summary>
        public static string EqualsSymbol {
            get {
                return ResourceManager.GetString("EqualsSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation.
        /// </summary>
        public static string Equation {
            get {
                return ResourceManager.GetString("Equation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment.
        /// </summary>
        public static string Equipment {
            get {
                return ResourceManager.GetString("Equipment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuator Max Pressure.
        /// </summary>
        public static string Equipment_ControlValve_ActuatorMaxPressure {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ActuatorMaxPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuator Min Pressure.
        /// </summary>
        public static string Equipment_ControlValve_ActuatorMinPressure {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ActuatorMinPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter Units.
        /// </summary>
        public static string Equipment_ControlValve_DiameterUnits {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_DiameterUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop.
        /// </summary>
        public static string Equipment_ControlValve_DiffPressure {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_DiffPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Equipment_ControlValve_Error {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Calculated.
        /// </summary>
        public static string Equipment_ControlValve_Flow {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_Flow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Curve.
        /// </summary>
        public static string Equipment_ControlValve_FlowCurve {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_FlowCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Rate.
        /// </summary>
        public static string Equipment_ControlValve_FlowRate {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_FlowRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid Density.
        /// </summary>
        public static string Equipment_ControlValve_FluidDensity {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_FluidDensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid Density Units.
        /// </summary>
        public static string Equipment_ControlValve_FluidDensityUnits {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_FluidDensityUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Pressure.
        /// </summary>
        public static string Equipment_ControlValve_In {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Flow Supply Pressure.
        /// </summary>
        public static string Equipment_ControlValve_MassFlowSupplyPressure {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_MassFlowSupplyPressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Flow Units.
        /// </summary>
        public static string Equipment_ControlValve_MassFlowUnits {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_MassFlowUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max In.
        /// </summary>
        public static string Equipment_ControlValve_MaxIn {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_MaxIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min In.
        /// </summary>
        public static string Equipment_ControlValve_MinIn {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_MinIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pipe Diameter.
        /// </summary>
        public static string Equipment_ControlValve_PipeDiameter {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_PipeDiameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop Ratio.
        /// </summary>
        public static string Equipment_ControlValve_PressureDropRatio {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_PressureDropRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Units.
        /// </summary>
        public static string Equipment_ControlValve_PressureUnits {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_PressureUnits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actuator Time Response.
        /// </summary>
        public static string Equipment_ControlValve_TimeResponseActuator {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_TimeResponseActuator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C.
        /// </summary>
        public static string Equipment_ControlValve_ValveCoefficient {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ValveCoefficient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Diameter.
        /// </summary>
        public static string Equipment_ControlValve_ValveDiameter {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ValveDiameter", resourceCulture);
            }
        }
    }
}
