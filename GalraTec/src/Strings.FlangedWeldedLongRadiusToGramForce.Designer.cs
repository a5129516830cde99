namespace GalraTec {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string FlangedWeldedLongRadius {
            get {
                return ResourceManager.GetString("FlangedWeldedLongRadius", resourceCulture);
            }
        }
        
        public static string Flat {
            get {
                return ResourceManager.GetString("Flat", resourceCulture);
            }
        }
        
        public static string Flatten {
            get {
                return ResourceManager.GetString("Flatten", resourceCulture);
            }
        }
        
        public static string FlexibilityWeeks {
            get {
                return ResourceManager.GetString("FlexibilityWeeks", resourceCulture);
            }
        }
        
        public static string Flexible {
            get {
                return ResourceManager.GetString("Flexible", resourceCulture);
            }
        }
        
        public static string FlipHorizontal {
            get {
                return ResourceManager.GetString("FlipHorizontal", resourceCulture);
            }
        }
        
        public static string FlipVertical {
            get {
                return ResourceManager.GetString("FlipVertical", resourceCulture);
            }
        }
        
        public static string FloatValue {
            get {
                return ResourceManager.GetString("FloatValue", resourceCulture);
            }
        }
        
        public static string FloodingAlarms {
            get {
                return ResourceManager.GetString("FloodingAlarms", resourceCulture);
            }
        }
        
        public static string Flow {
            get {
                return ResourceManager.GetString("Flow", resourceCulture);
            }
        }
        
        public static string FlowBasedDelay {
            get {
                return ResourceManager.GetString("FlowBasedDelay", resourceCulture);
            }
        }
        
        public static string FlowInput {
            get {
                return ResourceManager.GetString("FlowInput", resourceCulture);
            }
        }
        
        public static string FlowTag {
            get {
                return ResourceManager.GetString("FlowTag", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_Error {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_Error", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_Flow {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_Flow", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_FlowUnit {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_FlowUnit", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_LowCutoff {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_LowCutoff", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_MassFlowUnit {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_MassFlowUnit", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_OptionIfError {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_OptionIfError", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_Out {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_Out", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_Pressure {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_Pressure", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_PressureUnit {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_PressureUnit", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_Temperature {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_Temperature", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_TemperatureUnit {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_TemperatureUnit", resourceCulture);
            }
        }
        
        public static string FlueGas_CompensatedGasFlow_ValueIfError {
            get {
                return ResourceManager.GetString("FlueGas_CompensatedGasFlow_ValueIfError", resourceCulture);
            }
        }
        
        public static string FluidDram_UK {
            get {
                return ResourceManager.GetString("FluidDram_UK", resourceCulture);
            }
        }
        
        public static string FluidDram_US {
            get {
                return ResourceManager.GetString("FluidDram_US", resourceCulture);
            }
        }
        
        public static string FluidOunce_UK {
            get {
                return ResourceManager.GetString("FluidOunce_UK", resourceCulture);
            }
        }
        
        public static string FluidOunce_UKPerDay {
            get {
                return ResourceManager.GetString("FluidOunce_UKPerDay", resourceCulture);
            }
        }
        
        public static string FluidOunce_UKPerHour {
            get {
                return ResourceManager.GetString("FluidOunce_UKPerHour", resourceCulture);
            }
        }
        
        public static string FluidOunce_UKPerMinute {
            get {
                return ResourceManager.GetString("FluidOunce_UKPerMinute", resourceCulture);
            }
        }
        
        public static string FluidOunce_UKPerSecond {
            get {
                return ResourceManager.GetString("FluidOunce_UKPerSecond", resourceCulture);
            }
        }
        
        public static string FluidOunce_US {
            get {
                return ResourceManager.GetString("FluidOunce_US", resourceCulture);
            }
        }
        
        public static string FluidOunce_USPerDay {
            get {
                return ResourceManager.GetString("FluidOunce_USPerDay", resourceCulture);
            }
        }
        
        public static string FluidOunce_USPerHour {
            get {
                return ResourceManager.GetString("FluidOunce_USPerHour", resourceCulture);
            }
        }
        
        public static string FluidOunce_USPerMinute {
            get {
                return ResourceManager.GetString("FluidOunce_USPerMinute", resourceCulture);
            }
        }
        
        public static string FluidOunce_USPerSecond {
            get {
                return ResourceManager.GetString("FluidOunce_USPerSecond", resourceCulture);
            }
        }
        
        public static string Focus {
            get {
                return ResourceManager.GetString("Focus", resourceCulture);
            }
        }
        
        public static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        public static string Folders {
            get {
                return ResourceManager.GetString("Folders", resourceCulture);
            }
        }
        
        public static string FoldersAndBrochures {
            get {
                return ResourceManager.GetString("FoldersAndBrochures", resourceCulture);
            }
        }
        
        public static string FolderSuperior {
            get {
                return ResourceManager.GetString("FolderSuperior", resourceCulture);
            }
        }
        
        public static string FolderUniqueInController {
            get {
                return ResourceManager.GetString("FolderUniqueInController", resourceCulture);
            }
        }
        
        public static string FolderView {
            get {
                return ResourceManager.GetString("FolderView", resourceCulture);
            }
        }
        
        public static string FollowUp {
            get {
                return ResourceManager.GetString("FollowUp", resourceCulture);
            }
        }
        
        public static string FollowUpMeetings {
            get {
                return ResourceManager.GetString("FollowUpMeetings", resourceCulture);
            }
        }
        
        public static string FollowUpUser1 {
            get {
                return ResourceManager.GetString("FollowUpUser1", resourceCulture);
            }
        }
        
        public static string FollowUpUser2 {
            get {
                return ResourceManager.GetString("FollowUpUser2", resourceCulture);
            }
        }
        
        public static string FollowUpUser3 {
            get {
                return ResourceManager.GetString("FollowUpUser3", resourceCulture);
            }
        }
        
        public static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }
        
        public static string Foot {
            get {
                return ResourceManager.GetString("Foot", resourceCulture);
            }
        }
        
        public static string Foot_US {
            get {
                return ResourceManager.GetString("Foot_US", resourceCulture);
            }
        }
        
        public static string FootPerHour {
            get {
                return ResourceManager.GetString("FootPerHour", resourceCulture);
            }
        }
        
        public static string FootPerMinute {
            get {
                return ResourceManager.GetString("FootPerMinute", resourceCulture);
            }
        }
        
        public static string FootPerSecond {
            get {
                return ResourceManager.GetString("FootPerSecond", resourceCulture);
            }
        }
        
        public static string FootPerSquareHour {
            get {
                return ResourceManager.GetString("FootPerSquareHour", resourceCulture);
            }
        }
        
        public static string FootPerSquareMinute {
            get {
                return ResourceManager.GetString("FootPerSquareMinute", resourceCulture);
            }
        }
        
        public static string FootPerSquareSecond {
            get {
                return ResourceManager.GetString("FootPerSquareSecond", resourceCulture);
            }
        }
        
        public static string FootPoundForcePerMinute {
            get {
                return ResourceManager.GetString("FootPoundForcePerMinute", resourceCulture);
            }
        }
        
        public static string FootPoundForcePerSecond {
            get {
                return ResourceManager.GetString("FootPoundForcePerSecond", resourceCulture);
            }
        }
        
        public static string FootWater4C {
            get {
                return ResourceManager.GetString("FootWater4C", resourceCulture);
            }
        }
        
        public static string FootWater60F {
            get {
                return ResourceManager.GetString("FootWater60F", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_AMIGO {
            get {
                return ResourceManager.GetString("FOPTD_PI_AMIGO", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_Chien {
            get {
                return ResourceManager.GetString("FOPTD_PI_Chien", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_Cohen_Coon {
            get {
                return ResourceManager.GetString("FOPTD_PI_Cohen_Coon", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_IAE_Regulatory_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PI_IAE_Regulatory_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_IAE_Servo_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PI_IAE_Servo_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_ITAE_Regulatory_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PI_ITAE_Regulatory_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_ITAE_Servo_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PI_ITAE_Servo_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_Pomerleau_Poulin {
            get {
                return ResourceManager.GetString("FOPTD_PI_Pomerleau_Poulin", resourceCulture);
            }
        }
        
        public static string FOPTD_PI_SIMC {
            get {
                return ResourceManager.GetString("FOPTD_PI_SIMC", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_AMIGO {
            get {
                return ResourceManager.GetString("FOPTD_PID_AMIGO", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_Chien {
            get {
                return ResourceManager.GetString("FOPTD_PID_Chien", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_Cohen_Coon {
            get {
                return ResourceManager.GetString("FOPTD_PID_Cohen_Coon", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_IAE_Regulatory_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PID_IAE_Regulatory_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_IAE_Servo_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PID_IAE_Servo_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_IAE_Tavakoli {
            get {
                return ResourceManager.GetString("FOPTD_PID_IAE_Tavakoli", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_ISE_Tavakoli {
            get {
                return ResourceManager.GetString("FOPTD_PID_ISE_Tavakoli", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_ITAE_Regulatory_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PID_ITAE_Regulatory_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_ITAE_Servo_Orozco {
            get {
                return ResourceManager.GetString("FOPTD_PID_ITAE_Servo_Orozco", resourceCulture);
            }
        }
        
        public static string FOPTD_PID_ITAE_Tavakoli {
            get {
                return ResourceManager.GetString("FOPTD_PID_ITAE_Tavakoli", resourceCulture);
            }
        }
        
        public static string ForAllDatesInPeriod {
            get {
                return ResourceManager.GetString("ForAllDatesInPeriod", resourceCulture);
            }
        }
        
        public static string ForbiddenSequences {
            get {
                return ResourceManager.GetString("ForbiddenSequences", resourceCulture);
            }
        }
        
        public static string ForceChangePassword {
            get {
                return ResourceManager.GetString("ForceChangePassword", resourceCulture);
            }
        }
        
        public static string ForceChangePassword_Question {
            get {
                return ResourceManager.GetString("ForceChangePassword_Question", resourceCulture);
            }
        }
        
        public static string ForceChangePassword_Question_Title {
            get {
                return ResourceManager.GetString("ForceChangePassword_Question_Title", resourceCulture);
            }
        }
        
        public static string ForceChangePassword_Success {
            get {
                return ResourceManager.GetString("ForceChangePassword_Success", resourceCulture);
            }
        }
        
        public static string ForcePasswordChangedLogin {
            get {
                return ResourceManager.GetString("ForcePasswordChangedLogin", resourceCulture);
            }
        }
        
        public static string Forces {
            get {
                return ResourceManager.GetString("Forces", resourceCulture);
            }
        }
        
        public static string ForceToInt {
            get {
                return ResourceManager.GetString("ForceToInt", resourceCulture);
            }
        }
        
        public static string ForgotPassword {
            get {
                return ResourceManager.GetString("ForgotPassword", resourceCulture);
            }
        }
        
        public static string Format {
            get {
                return ResourceManager.GetString("Format", resourceCulture);
            }
        }
        
        public static string FormatPainter {
            get {
                return ResourceManager.GetString("FormatPainter", resourceCulture);
            }
        }
        
        public static string Formula {
            get {
                return ResourceManager.GetString("Formula", resourceCulture);
            }
        }
        
        public static string FormulaAlteration {
            get {
                return ResourceManager.GetString("FormulaAlteration", resourceCulture);
            }
        }
        
        public static string Formulas {
            get {
                return ResourceManager.GetString("Formulas", resourceCulture);
            }
        }
        
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        public static string ForXDays {
            get {
                return ResourceManager.GetString("ForXDays", resourceCulture);
            }
        }
        
        public static string FoundXSegments {
            get {
                return ResourceManager.GetString("FoundXSegments", resourceCulture);
            }
        }
        
        public static string FourHours {
            get {
                return ResourceManager.GetString("FourHours", resourceCulture);
            }
        }
        
        public static string FourSplitted {
            get {
                return ResourceManager.GetString("FourSplitted", resourceCulture);
            }
        }
        
        public static string FoxboroConverter {
            get {
                return ResourceManager.GetString("FoxboroConverter", resourceCulture);
            }
        }
        
        public static string FOXIndex {
            get {
                return ResourceManager.GetString("FOXIndex", resourceCulture);
            }
        }
        
        public static string FractionSymbol {
            get {
                return ResourceManager.GetString("FractionSymbol", resourceCulture);
            }
        }
        
        public static string FreeText {
            get {
                return ResourceManager.GetString("FreeText", resourceCulture);
            }
        }
        
        public static string FreeWithinLimits {
            get {
                return ResourceManager.GetString("FreeWithinLimits", resourceCulture);
            }
        }
        
        public static string FreezeProduction {
            get {
                return ResourceManager.GetString("FreezeProduction", resourceCulture);
            }
        }
        
        public static string Frequency {
            get {
                return ResourceManager.GetString("Frequency", resourceCulture);
            }
        }
        
        public static string FrequencyBands {
            get {
                return ResourceManager.GetString("FrequencyBands", resourceCulture);
            }
        }
        
        public static string FrequencyHz {
            get {
                return ResourceManager.GetString("FrequencyHz", resourceCulture);
            }
        }
        
        public static string FrequencyMarkers {
            get {
                return ResourceManager.GetString("FrequencyMarkers", resourceCulture);
            }
        }
        
        public static string FrequencyOption {
            get {
                return ResourceManager.GetString("FrequencyOption", resourceCulture);
            }
        }
        
        public static string FrequencyUnit {
            get {
                return ResourceManager.GetString("FrequencyUnit", resourceCulture);
            }
        }
        
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string Fridays {
            get {
                return ResourceManager.GetString("Fridays", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string Fulfillment {
            get {
                return ResourceManager.GetString("Fulfillment", resourceCulture);
            }
        }
        
        public static string FulfillPlan {
            get {
                return ResourceManager.GetString("FulfillPlan", resourceCulture);
            }
        }
        
        public static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }
        
        public static string FullscreenMode {
            get {
                return ResourceManager.GetString("FullscreenMode", resourceCulture);
            }
        }
        
        public static string FullText {
            get {
                return ResourceManager.GetString("FullText", resourceCulture);
            }
        }
        
        public static string Function {
            get {
                return ResourceManager.GetString("Function", resourceCulture);
            }
        }
        
        public static string FunctionalReport {
            get {
                return ResourceManager.GetString("FunctionalReport", resourceCulture);
            }
        }
        
        public static string FunctionalReportTo {
            get {
                return ResourceManager.GetString("FunctionalReportTo", resourceCulture);
            }
        }
        
        public static string FunctionBlockDiagram {
            get {
                return ResourceManager.GetString("FunctionBlockDiagram", resourceCulture);
            }
        }
        
        public static string FunctionName {
            get {
                return ResourceManager.GetString("FunctionName", resourceCulture);
            }
        }
        
        public static string FunctionReferences {
            get {
                return ResourceManager.GetString("FunctionReferences", resourceCulture);
            }
        }
        
        public static string FunctionStartDate {
            get {
                return ResourceManager.GetString("FunctionStartDate", resourceCulture);
            }
        }
        
        public static string Furlong {
            get {
                return ResourceManager.GetString("Furlong", resourceCulture);
            }
        }
        
        public static string FurtherAction {
            get {
                return ResourceManager.GetString("FurtherAction", resourceCulture);
            }
        }
        
        public static string FurtherActions {
            get {
                return ResourceManager.GetString("FurtherActions", resourceCulture);
            }
        }
        
        public static string FurtherActionsInMyMeeting {
            get {
                return ResourceManager.GetString("FurtherActionsInMyMeeting", resourceCulture);
            }
        }
        
        public static string FurtherActionsRequired {
            get {
                return ResourceManager.GetString("FurtherActionsRequired", resourceCulture);
            }
        }
        
        public static string FurtherActionsStatus {
            get {
                return ResourceManager.GetString("FurtherActionsStatus", resourceCulture);
            }
        }
        
        public static string FurtherActionStatus {
            get {
                return ResourceManager.GetString("FurtherActionStatus", resourceCulture);
            }
        }
        
        public static string Fuzzy {
            get {
                return ResourceManager.GetString("Fuzzy", resourceCulture);
            }
        }
        
        public static string Gains {
            get {
                return ResourceManager.GetString("Gains", resourceCulture);
            }
        }
        
        public static string Gal {
            get {
                return ResourceManager.GetString("Gal", resourceCulture);
            }
        }
        
        public static string Galileo {
            get {
                return ResourceManager.GetString("Galileo", resourceCulture);
            }
        }
        
        public static string Gallon_UK {
            get {
                return ResourceManager.GetString("Gallon_UK", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerDay {
            get {
                return ResourceManager.GetString("Gallon_UKPerDay", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerHour {
            get {
                return ResourceManager.GetString("Gallon_UKPerHour", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerMinute {
            get {
                return ResourceManager.GetString("Gallon_UKPerMinute", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerOunce {
            get {
                return ResourceManager.GetString("Gallon_UKPerOunce", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerPound {
            get {
                return ResourceManager.GetString("Gallon_UKPerPound", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerSecond {
            get {
                return ResourceManager.GetString("Gallon_UKPerSecond", resourceCulture);
            }
        }
        
        public static string Gallon_UKPerTon_long {
            get {
                return ResourceManager.GetString("Gallon_UKPerTon_long", resourceCulture);
            }
        }
        
        public static string Gallon_US {
            get {
                return ResourceManager.GetString("Gallon_US", resourceCulture);
            }
        }
        
        public static string Gallon_USPerDay {
            get {
                return ResourceManager.GetString("Gallon_USPerDay", resourceCulture);
            }
        }
        
        public static string Gallon_USPerHour {
            get {
                return ResourceManager.GetString("Gallon_USPerHour", resourceCulture);
            }
        }
        
        public static string Gallon_USPerMinute {
            get {
                return ResourceManager.GetString("Gallon_USPerMinute", resourceCulture);
            }
        }
        
        public static string Gallon_USPerOunce {
            get {
                return ResourceManager.GetString("Gallon_USPerOunce", resourceCulture);
            }
        }
        
        public static string Gallon_USPerPound {
            get {
                return ResourceManager.GetString("Gallon_USPerPound", resourceCulture);
            }
        }
        
        public static string Gallon_USPerSecond {
            get {
                return ResourceManager.GetString("Gallon_USPerSecond", resourceCulture);
            }
        }
        
        public static string Gallon_USPerTon_short {
            get {
                return ResourceManager.GetString("Gallon_USPerTon_short", resourceCulture);
            }
        }
        
        public static string GantView {
            get {
                return ResourceManager.GetString("GantView", resourceCulture);
            }
        }
        
        public static string Gap {
            get {
                return ResourceManager.GetString("Gap", resourceCulture);
            }
        }
        
        public static string GapHours {
            get {
                return ResourceManager.GetString("GapHours", resourceCulture);
            }
        }
        
        public static string GapInHours {
            get {
                return ResourceManager.GetString("GapInHours", resourceCulture);
            }
        }
        
        public static string GapMinimumHours {
            get {
                return ResourceManager.GetString("GapMinimumHours", resourceCulture);
            }
        }
        
        public static string Gaps {
            get {
                return ResourceManager.GetString("Gaps", resourceCulture);
            }
        }
        
        public static string GasMark {
            get {
                return ResourceManager.GetString("GasMark", resourceCulture);
            }
        }
        
        public static string Gauges {
            get {
                return ResourceManager.GetString("Gauges", resourceCulture);
            }
        }
        
        public static string GaussianMIxtureModelConfiguration {
            get {
                return ResourceManager.GetString("GaussianMIxtureModelConfiguration", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        public static string GenerateCalibrationForm {
            get {
                return ResourceManager.GetString("GenerateCalibrationForm", resourceCulture);
            }
        }
        
        public static string GenerateCertificate {
            get {
                return ResourceManager.GetString("GenerateCertificate", resourceCulture);
            }
        }
        
        public static string GenerateChecklist {
            get {
                return ResourceManager.GetString("GenerateChecklist", resourceCulture);
            }
        }
        
        public static string GenerateCode {
            get {
                return ResourceManager.GetString("GenerateCode", resourceCulture);
            }
        }
        
        public static string GenerateFrom {
            get {
                return ResourceManager.GetString("GenerateFrom", resourceCulture);
            }
        }
        
        public static string GenerateTasks {
            get {
                return ResourceManager.GetString("GenerateTasks", resourceCulture);
            }
        }
        
        public static string Generic {
            get {
                return ResourceManager.GetString("Generic", resourceCulture);
            }
        }
        
        public static string GenericErrorAlert {
            get {
                return ResourceManager.GetString("GenericErrorAlert", resourceCulture);
            }
        }
        
        public static string GenericServerErrorMessage {
            get {
                return ResourceManager.GetString("GenericServerErrorMessage", resourceCulture);
            }
        }
        
        public static string GenericServerResponseErrorAlert {
            get {
                return ResourceManager.GetString("GenericServerResponseErrorAlert", resourceCulture);
            }
        }
        
        public static string GetThingsDone {
            get {
                return ResourceManager.GetString("GetThingsDone", resourceCulture);
            }
        }
        
        public static string GettingCredentials {
            get {
                return ResourceManager.GetString("GettingCredentials", resourceCulture);
            }
        }
        
        public static string Giga {
            get {
                return ResourceManager.GetString("Giga", resourceCulture);
            }
        }
        
        public static string Gigahertz {
            get {
                return ResourceManager.GetString("Gigahertz", resourceCulture);
            }
        }
        
        public static string GigajoulePerTon {
            get {
                return ResourceManager.GetString("GigajoulePerTon", resourceCulture);
            }
        }
        
        public static string Gigapascal {
            get {
                return ResourceManager.GetString("Gigapascal", resourceCulture);
            }
        }
        
        public static string Gigaton_TNT {
            get {
                return ResourceManager.GetString("Gigaton_TNT", resourceCulture);
            }
        }
        
        public static string Gigawatt {
            get {
                return ResourceManager.GetString("Gigawatt", resourceCulture);
            }
        }
        
        public static string Gill_UK {
            get {
                return ResourceManager.GetString("Gill_UK", resourceCulture);
            }
        }
        
        public static string Gill_US {
            get {
                return ResourceManager.GetString("Gill_US", resourceCulture);
            }
        }
        
        public static string Global {
            get {
                return ResourceManager.GetString("Global", resourceCulture);
            }
        }
        
        public static string GlobalNetwork {
            get {
                return ResourceManager.GetString("GlobalNetwork", resourceCulture);
            }
        }
        
        public static string GlobalVariable {
            get {
                return ResourceManager.GetString("GlobalVariable", resourceCulture);
            }
        }
        
        public static string GlobalVariables {
            get {
                return ResourceManager.GetString("GlobalVariables", resourceCulture);
            }
        }
        
        public static string GlobalVariableUniqueInController {
            get {
                return ResourceManager.GetString("GlobalVariableUniqueInController", resourceCulture);
            }
        }
        
        public static string Goal {
            get {
                return ResourceManager.GetString("Goal", resourceCulture);
            }
        }
        
        public static string GoalCurve {
            get {
                return ResourceManager.GetString("GoalCurve", resourceCulture);
            }
        }
        
        public static string GoalLowLimit {
            get {
                return ResourceManager.GetString("GoalLowLimit", resourceCulture);
            }
        }
        
        public static string Goals {
            get {
                return ResourceManager.GetString("Goals", resourceCulture);
            }
        }
        
        public static string GoToValueBeforeOutage {
            get {
                return ResourceManager.GetString("GoToValueBeforeOutage", resourceCulture);
            }
        }
        
        public static string Grade {
            get {
                return ResourceManager.GetString("Grade", resourceCulture);
            }
        }
        
        public static string GradeDetail {
            get {
                return ResourceManager.GetString("GradeDetail", resourceCulture);
            }
        }
        
        public static string GradeDifferentiation {
            get {
                return ResourceManager.GetString("GradeDifferentiation", resourceCulture);
            }
        }
        
        public static string GradeRestrictedProduction {
            get {
                return ResourceManager.GetString("GradeRestrictedProduction", resourceCulture);
            }
        }
        
        public static string Grades {
            get {
                return ResourceManager.GetString("Grades", resourceCulture);
            }
        }
        
        public static string GradeType {
            get {
                return ResourceManager.GetString("GradeType", resourceCulture);
            }
        }
        
        public static string GradeTypeDuplicatedErrorMsg {
            get {
                return ResourceManager.GetString("GradeTypeDuplicatedErrorMsg", resourceCulture);
            }
        }
        
        public static string GradeTypeOnDetailsErrorMessage {
            get {
                return ResourceManager.GetString("GradeTypeOnDetailsErrorMessage", resourceCulture);
            }
        }
        
        public static string Gradian {
            get {
                return ResourceManager.GetString("Gradian", resourceCulture);
            }
        }
        
        public static string Grain {
            get {
                return ResourceManager.GetString("Grain", resourceCulture);
            }
        }
        
        public static string GrainPerCubicFoot {
            get {
                return ResourceManager.GetString("GrainPerCubicFoot", resourceCulture);
            }
        }
        
        public static string GrainPerCubicInch {
            get {
                return ResourceManager.GetString("GrainPerCubicInch", resourceCulture);
            }
        }
        
        public static string GrainPerCubicYard {
            get {
                return ResourceManager.GetString("GrainPerCubicYard", resourceCulture);
            }
        }
        
        public static string GrainPerDay {
            get {
                return ResourceManager.GetString("GrainPerDay", resourceCulture);
            }
        }
        
        public static string GrainPerGallon_UK {
            get {
                return ResourceManager.GetString("GrainPerGallon_UK", resourceCulture);
            }
        }
        
        public static string GrainPerGallon_US {
            get {
                return ResourceManager.GetString("GrainPerGallon_US", resourceCulture);
            }
        }
        
        public static string GrainPerHour {
            get {
                return ResourceManager.GetString("GrainPerHour", resourceCulture);
            }
        }
        
        public static string GrainPerHourSquareCentimeter {
            get {
                return ResourceManager.GetString("GrainPerHourSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GrainPerHourSquareMeter {
            get {
                return ResourceManager.GetString("GrainPerHourSquareMeter", resourceCulture);
            }
        }
        
        public static string GrainPerInchMercuryHourSquareFoot {
            get {
                return ResourceManager.GetString("GrainPerInchMercuryHourSquareFoot", resourceCulture);
            }
        }
        
        public static string GrainPerMinute {
            get {
                return ResourceManager.GetString("GrainPerMinute", resourceCulture);
            }
        }
        
        public static string GrainPerMinuteSquareCentimeter {
            get {
                return ResourceManager.GetString("GrainPerMinuteSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GrainPerMinuteSquareMeter {
            get {
                return ResourceManager.GetString("GrainPerMinuteSquareMeter", resourceCulture);
            }
        }
        
        public static string GrainPerSecond {
            get {
                return ResourceManager.GetString("GrainPerSecond", resourceCulture);
            }
        }
        
        public static string GrainPerSecondSquareCentimeter {
            get {
                return ResourceManager.GetString("GrainPerSecondSquareCentimeter", resourceCulture);
            }
        }
        
        public static string GrainPerSecondSquareMeter {
            get {
                return ResourceManager.GetString("GrainPerSecondSquareMeter", resourceCulture);
            }
        }
        
        public static string Gram {
            get {
                return ResourceManager.GetString("Gram", resourceCulture);
            }
        }
        
        public static string GramCalorie {
            get {
                return ResourceManager.GetString("GramCalorie", resourceCulture);
            }
        }
        
        public static string GramForce {
            get {
                return ResourceManager.GetString("GramForce", resourceCulture);
            }
        }
        
        public static string GramForceCentimeter {
            get {
                return ResourceManager.GetString("GramForceCentimeter", resourceCulture);
            }
        }
        
        public static string GramForceCentimeterSquareSecond {
            get {
                return ResourceManager.GetString("GramForceCentimeterSquareSecond", resourceCulture);
            }
        }
        
        public static string GramForceMeter {
            get {
                return ResourceManager.GetString("GramForceMeter", resourceCulture);
            }
        }
        
        public static string GramForceMeterPerHour {
            get {
                return ResourceManager.GetString("GramForceMeterPerHour", resourceCulture);
            }
        }
        
        public static string GramForceMeterPerMinute {
            get {
                return ResourceManager.GetString("GramForceMeterPerMinute", resourceCulture);
            }
        }
        
        public static string GramForceMeterPerSecond {
            get {
                return ResourceManager.GetString("GramForceMeterPerSecond", resourceCulture);
            }
        }
    }
}
