namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Second-Foot-Degrees Fahrenheit.
        /// </summary>
        public static string BTU_thPerSecondFootDegreeFahrenheth {
            get {
                return ResourceManager.GetString("BTU_thPerSecondFootDegreeFahrenheth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Second-Inch-Degrees Fahrenheit.
        /// </summary>
        public static string BTU_thPerSecondInchDegreeFahrenheth {
            get {
                return ResourceManager.GetString("BTU_thPerSecondInchDegreeFahrenheth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Second-Foot2.
        /// </summary>
        public static string BTU_thPerSecondSquareFoot {
            get {
                return ResourceManager.GetString("BTU_thPerSecondSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Second-Foot2-Degrees Fahrenheit.
        /// </summary>
        public static string BTU_thPerSecondSquareFootDegreeFahrenheit {
            get {
                return ResourceManager.GetString("BTU_thPerSecondSquareFootDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Second-Inch2.
        /// </summary>
        public static string BTU_thPerSecondSquareInch {
            get {
                return ResourceManager.GetString("BTU_thPerSecondSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Second-Inch2-Degrees Fahrenheit.
        /// </summary>
        public static string BTU_thPerSecondSquareInchDegreeFahrenheit {
            get {
                return ResourceManager.GetString("BTU_thPerSecondSquareInchDegreeFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Foot2.
        /// </summary>
        public static string BTU_thPerSquareFoot {
            get {
                return ResourceManager.GetString("BTU_thPerSquareFoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per Inch2.
        /// </summary>
        public static string BTU_thPerSquareInch {
            get {
                return ResourceManager.GetString("BTU_thPerSquareInch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per ton (long).
        /// </summary>
        public static string BTU_thPerTon_long {
            get {
                return ResourceManager.GetString("BTU_thPerTon_long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BTU per ton (short).
        /// </summary>
        public static string BTU_thPerTon_short {
            get {
                return ResourceManager.GetString("BTU_thPerTon_short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget Control.
        /// </summary>
        public static string BudgetControl {
            get {
                return ResourceManager.GetString("BudgetControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buffer.
        /// </summary>
        public static string Buffer {
            get {
                return ResourceManager.GetString("Buffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Build Address.
        /// </summary>
        public static string BuildAddress {
            get {
                return ResourceManager.GetString("BuildAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Operations.
        /// </summary>
        public static string BulkOperations {
            get {
                return ResourceManager.GetString("BulkOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bump End Timestamp.
        /// </summary>
        public static string BumpEndTimestamp {
            get {
                return ResourceManager.GetString("BumpEndTimestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bump Models.
        /// </summary>
        public static string BumpModels {
            get {
                return ResourceManager.GetString("BumpModels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bumps.
        /// </summary>
        public static string Bumps {
            get {
                return ResourceManager.GetString("Bumps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bump Start Timestamp.
        /// </summary>
        public static string BumpStartTimestamp {
            get {
                return ResourceManager.GetString("BumpStartTimestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bushel (UK).
        /// </summary>
        public static string Bushel_UK {
            get {
                return ResourceManager.GetString("Bushel_UK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bushel (US).
        /// </summary>
        public static string Bushel_US {
            get {
                return ResourceManager.GetString("Bushel_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Focus.
        /// </summary>
        public static string BusinessFocus {
            get {
                return ResourceManager.GetString("BusinessFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Intelligence.
        /// </summary>
        public static string BusinessIntelligence {
            get {
                return ResourceManager.GetString("BusinessIntelligence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business Process.
        /// </summary>
        public static string BusinessProcess {
            get {
                return ResourceManager.GetString("BusinessProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Butterworth.
        /// </summary>
        public static string Butterworth {
            get {
                return ResourceManager.GetString("Butterworth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Button Text.
        /// </summary>
        public static string ButtonText {
            get {
                return ResourceManager.GetString("ButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By.
        /// </summary>
        public static string By {
            get {
                return ResourceManager.GetString("By", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass.
        /// </summary>
        public static string Bypass {
            get {
                return ResourceManager.GetString("Bypass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass Applyed.
        /// </summary>
        public static string BypassApplyed {
            get {
                return ResourceManager.GetString("BypassApplyed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass Approved.
        /// </summary>
        public static string BypassApproved {
            get {
                return ResourceManager.GetString("BypassApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass Buffer.
        /// </summary>
        public static string BypassBuffer {
            get {
                return ResourceManager.GetString("BypassBuffer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass Management.
        /// </summary>
        public static string BypassManagement {
            get {
                return ResourceManager.GetString("BypassManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records bypasses, detailing up as much as desired, stating dates, reasons and responsible parties for bypassing.\n     \n     Bypassed data are displayed in graphs over the time.
        /// </summary>
        public static string BypassManagementDescription {
            get {
                return ResourceManager.GetString("BypassManagementDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass Requested.
        /// </summary>
        public static string BypassRequested {
            get {
                return ResourceManager.GetString("BypassRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By Problem Type.
        /// </summary>
        public static string ByProblemType {
            get {
                return ResourceManager.GetString("ByProblemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cable.
        /// </summary>
        public static string Cable {
            get {
                return ResourceManager.GetString("Cable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cable Motor.
        /// </summary>
        public static string CableMotor {
            get {
                return ResourceManager.GetString("CableMotor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calcium Sulfite (Generic).
        /// </summary>
        public static string CalciumSulfiteGeneric {
            get {
                return ResourceManager.GetString("CalciumSulfiteGeneric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calcium Sulfite (Hardwood).
        /// </summary>
        public static string CalciumSulfiteHardwood {
            get {
                return ResourceManager.GetString("CalciumSulfiteHardwood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calcium Sulfite (Softwood).
        /// </summary>
        public static string CalciumSulfiteSoftwood {
            get {
                return ResourceManager.GetString("CalciumSulfiteSoftwood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate.
        /// </summary>
        public static string Calculate {
            get {
                return ResourceManager.GetString("Calculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Axial Axis.
        /// </summary>
        public static string CalculateAxialAxis {
            get {
                return ResourceManager.GetString("CalculateAxialAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated.
        /// </summary>
        public static string Calculated {
            get {
                return ResourceManager.GetString("Calculated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Gain.
        /// </summary>
        public static string CalculatedGain {
            get {
                return ResourceManager.GetString("CalculatedGain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Offset.
        /// </summary>
        public static string CalculatedOffset {
            get {
                return ResourceManager.GetString("CalculatedOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Tags Group Count.
        /// </summary>
        public static string CalculatedTagsGroupCount {
            get {
                return ResourceManager.GetString("CalculatedTagsGroupCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Tags Timeout.
        /// </summary>
        public static string CalculatedTagsTimeOut {
            get {
                return ResourceManager.GetString("CalculatedTagsTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Tuning Parameters.
        /// </summary>
        public static string CalculatedTuningParameters {
            get {
                return ResourceManager.GetString("CalculatedTuningParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Horizontal Axis.
        /// </summary>
        public static string CalculateHorizontalAxis {
            get {
                return ResourceManager.GetString("CalculateHorizontalAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate KPI When Not Operational.
        /// </summary>
        public static string CalculateKPIWhenNotOperational {
            get {
                return ResourceManager.GetString("CalculateKPIWhenNotOperational", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate KPI When Not Operational.
        /// </summary>
        public static string CalculateKPIWhenOutOfService {
            get {
                return ResourceManager.GetString("CalculateKPIWhenOutOfService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Statistics Scan.
        /// </summary>
        public static string CalculateStatisticsScan {
            get {
                return ResourceManager.GetString("CalculateStatisticsScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Vertical Axis.
        /// </summary>
        public static string CalculateVerticalAxis {
            get {
                return ResourceManager.GetString("CalculateVerticalAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Time.
        /// </summary>
        public static string CalculationTime {
            get {
                return ResourceManager.GetString("CalculationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar.
        /// </summary>
        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar Rule.
        /// </summary>
        public static string CalendarRule {
            get {
                return ResourceManager.GetString("CalendarRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibrated By.
        /// </summary>
        public static string CalibratedBy {
            get {
                return ResourceManager.GetString("CalibratedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration.
        /// </summary>
        public static string Calibration {
            get {
                return ResourceManager.GetString("Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration.
        /// </summary>
        public static string CalibrationButton {
            get {
                return ResourceManager.GetString("CalibrationButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration Curve.
        /// </summary>
        public static string CalibrationCurve {
            get {
                return ResourceManager.GetString("CalibrationCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration Date.
        /// </summary>
        public static string CalibrationDate {
            get {
                return ResourceManager.GetString("CalibrationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration Request.
        /// </summary>
        public static string CalibrationRequest {
            get {
                return ResourceManager.GetString("CalibrationRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration Results.
        /// </summary>
        public static string CalibrationResults {
            get {
                return ResourceManager.GetString("CalibrationResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibrations.
        /// </summary>
        public static string Calibrations {
            get {
                return ResourceManager.GetString("Calibrations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calibration Technician.
        /// </summary>
        public static string CalibrationTechnician {
            get {
                return ResourceManager.GetString("CalibrationTechnician", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT).
        /// </summary>
        public static string Calorie_IT {
            get {
                return ResourceManager.GetString("Calorie_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Centimeter3.
        /// </summary>
        public static string Calorie_ITPerCubicCentimeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerCubicCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Meter3.
        /// </summary>
        public static string Calorie_ITPerCubicMeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerCubicMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Gram.
        /// </summary>
        public static string Calorie_ITPerGram {
            get {
                return ResourceManager.GetString("Calorie_ITPerGram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Gram-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerGramDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerGramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Gram-Kelvin.
        /// </summary>
        public static string Calorie_ITPerGramKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerGramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour.
        /// </summary>
        public static string Calorie_ITPerHour {
            get {
                return ResourceManager.GetString("Calorie_ITPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Centimeter-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerHourCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Centimeter-Kelvin.
        /// </summary>
        public static string Calorie_ITPerHourCentimeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourCentimeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Meter-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerHourMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Meter-Kelvin.
        /// </summary>
        public static string Calorie_ITPerHourMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Centimeter2.
        /// </summary>
        public static string Calorie_ITPerHourSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Meter2.
        /// </summary>
        public static string Calorie_ITPerHourSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Meter2-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerHourSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Hour-Meter2-Kelvin.
        /// </summary>
        public static string Calorie_ITPerHourSquareMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerHourSquareMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Kilogram.
        /// </summary>
        public static string Calorie_ITPerKilogram {
            get {
                return ResourceManager.GetString("Calorie_ITPerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Kilogram-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerKilogramDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerKilogramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Kilogram-Kelvin.
        /// </summary>
        public static string Calorie_ITPerKilogramKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerKilogramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Liter.
        /// </summary>
        public static string Calorie_ITPerLiter {
            get {
                return ResourceManager.GetString("Calorie_ITPerLiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Minute.
        /// </summary>
        public static string Calorie_ITPerMinute {
            get {
                return ResourceManager.GetString("Calorie_ITPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Minute-Centimeter2.
        /// </summary>
        public static string Calorie_ITPerMinuteSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerMinuteSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Minute-Meter2.
        /// </summary>
        public static string Calorie_ITPerMinuteSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerMinuteSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second.
        /// </summary>
        public static string Calorie_ITPerSecond {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Centimeter-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerSecondCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Centimeter-Kelvin.
        /// </summary>
        public static string Calorie_ITPerSecondCentimeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondCentimeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Meter-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerSecondMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Meter-Kelvin.
        /// </summary>
        public static string Calorie_ITPerSecondMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Centimeter2.
        /// </summary>
        public static string Calorie_ITPerSecondSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Meter2.
        /// </summary>
        public static string Calorie_ITPerSecondSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Meter2-Degrees Celsius.
        /// </summary>
        public static string Calorie_ITPerSecondSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Second-Meter2-Kelvin.
        /// </summary>
        public static string Calorie_ITPerSecondSquareMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_ITPerSecondSquareMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Centimeter2.
        /// </summary>
        public static string Calorie_ITPerSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Meter2.
        /// </summary>
        public static string Calorie_ITPerSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_ITPerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (IT) per Tonne.
        /// </summary>
        public static string Calorie_ITPerTon {
            get {
                return ResourceManager.GetString("Calorie_ITPerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (NT).
        /// </summary>
        public static string Calorie_nt {
            get {
                return ResourceManager.GetString("Calorie_nt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th).
        /// </summary>
        public static string Calorie_th {
            get {
                return ResourceManager.GetString("Calorie_th", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Centimeter3.
        /// </summary>
        public static string Calorie_thPerCubicCentimeter {
            get {
                return ResourceManager.GetString("Calorie_thPerCubicCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Meter3.
        /// </summary>
        public static string Calorie_thPerCubicMeter {
            get {
                return ResourceManager.GetString("Calorie_thPerCubicMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Gram.
        /// </summary>
        public static string Calorie_thPerGram {
            get {
                return ResourceManager.GetString("Calorie_thPerGram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Gram-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerGramDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerGramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Gram-Kelvin.
        /// </summary>
        public static string Calorie_thPerGramKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerGramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour.
        /// </summary>
        public static string Calorie_thPerHour {
            get {
                return ResourceManager.GetString("Calorie_thPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Centimeter-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerHourCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerHourCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Centimeter-Kelvin.
        /// </summary>
        public static string Calorie_thPerHourCentimeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerHourCentimeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Meter-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerHourMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerHourMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Meter-Kelvin.
        /// </summary>
        public static string Calorie_thPerHourMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerHourMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Centimeter2.
        /// </summary>
        public static string Calorie_thPerHourSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_thPerHourSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Meter2.
        /// </summary>
        public static string Calorie_thPerHourSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_thPerHourSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Meter2-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerHourSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerHourSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Hour-Meter2-Kelvin.
        /// </summary>
        public static string Calorie_thPerHourSquareMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerHourSquareMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Kilogram.
        /// </summary>
        public static string Calorie_thPerKilogram {
            get {
                return ResourceManager.GetString("Calorie_thPerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Kilogram-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerKilogramDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerKilogramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Kilogram-Kelvin.
        /// </summary>
        public static string Calorie_thPerKilogramKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerKilogramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Liter.
        /// </summary>
        public static string Calorie_thPerLiter {
            get {
                return ResourceManager.GetString("Calorie_thPerLiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Minute.
        /// </summary>
        public static string Calorie_thPerMinute {
            get {
                return ResourceManager.GetString("Calorie_thPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Minute-Centimeter2.
        /// </summary>
        public static string Calorie_thPerMinuteSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_thPerMinuteSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Minute-Meter2.
        /// </summary>
        public static string Calorie_thPerMinuteSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_thPerMinuteSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second.
        /// </summary>
        public static string Calorie_thPerSecond {
            get {
                return ResourceManager.GetString("Calorie_thPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Centimeter-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerSecondCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Centimeter-Kelvin.
        /// </summary>
        public static string Calorie_thPerSecondCentimeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondCentimeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Meter-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerSecondMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Meter-Kelvin.
        /// </summary>
        public static string Calorie_thPerSecondMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Centimeter2.
        /// </summary>
        public static string Calorie_thPerSecondSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Meter2.
        /// </summary>
        public static string Calorie_thPerSecondSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Meter2-Degrees Celsius.
        /// </summary>
        public static string Calorie_thPerSecondSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Second-Meter2-Kelvin.
        /// </summary>
        public static string Calorie_thPerSecondSquareMeterKelvin {
            get {
                return ResourceManager.GetString("Calorie_thPerSecondSquareMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Centimeter2.
        /// </summary>
        public static string Calorie_thPerSquareCentimeter {
            get {
                return ResourceManager.GetString("Calorie_thPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Meter2.
        /// </summary>
        public static string Calorie_thPerSquareMeter {
            get {
                return ResourceManager.GetString("Calorie_thPerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calorie (th) per Tonne.
        /// </summary>
        public static string Calorie_thPerTon {
            get {
                return ResourceManager.GetString("Calorie_thPerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can Add Comments.
        /// </summary>
        public static string CanAddComments {
            get {
                return ResourceManager.GetString("CanAddComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Attachment Changes.
        /// </summary>
        public static string CancelAttachmentChanges {
            get {
                return ResourceManager.GetString("CancelAttachmentChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Changes.
        /// </summary>
        public static string CancelChanges {
            get {
                return ResourceManager.GetString("CancelChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canceled.
        /// </summary>
        public static string Canceled {
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canceling.
        /// </summary>
        public static string Canceling {
            get {
                return ResourceManager.GetString("Canceling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Move.
        /// </summary>
        public static string CancelMove {
            get {
                return ResourceManager.GetString("CancelMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Training.
        /// </summary>
        public static string CancelTraining {
            get {
                return ResourceManager.GetString("CancelTraining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can Increase or Decrease.
        /// </summary>
        public static string CanIncreaseDecrease {
            get {
                return ResourceManager.GetString("CanIncreaseDecrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;The inheritance of the note does not allow to add inerited records&apos;.
        /// </summary>
        public static string CanNotAddChildToTask {
            get {
                return ResourceManager.GetString("CanNotAddChildToTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot be export.
        /// </summary>
        public static string CannotBeExport {
            get {
                return ResourceManager.GetString("CannotBeExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot be null.
        /// </summary>
        public static string CannotBeNull {
            get {
                return ResourceManager.GetString("CannotBeNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;You can not change the type of a note which has child notes&apos;.
        /// </summary>
        public static string CannotChangeNoteType {
            get {
                return ResourceManager.GetString("CannotChangeNoteType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot delete a board with linked data.
        /// </summary>
        public static string CannotDeleteBoardWithLinkedData {
            get {
                return ResourceManager.GetString("CannotDeleteBoardWithLinkedData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot unsubscribe from a course that has already started.
        /// </summary>
        public static string CannotUnsubscribeCourseStarted {
            get {
                return ResourceManager.GetString("CannotUnsubscribeCourseStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can only create new items after  {0}.
        /// </summary>
        public static string CanOnlyCreateNewItemAfter_Date {
            get {
                return ResourceManager.GetString("CanOnlyCreateNewItemAfter_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot create a new item.
        /// </summary>
        public static string CantCreateNewItem {
            get {
                return ResourceManager.GetString("CantCreateNewItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;You can not exclude a controller that is set up for any CxO. &apos;You would need to remove the setup in the CxOs to be able to delete it. Please make sure to know the side effects before proceeding&apos;.
        /// </summary>
        public static string CantDeleteDeployedControllers {
            get {
                return ResourceManager.GetString("CantDeleteDeployedControllers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;You don&apos;t have a valid {0} license. Please, contact your administrator&apos;.
        /// </summary>
        public static string CantOpenNotLicensedMessage {
            get {
                return ResourceManager.GetString("CantOpenNotLicensedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity.
        /// </summary>
        public static string Capacity {
            get {
                return ResourceManager.GetString("Capacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capitalized Case.
        /// </summary>
        public static string CapitalizedCase {
            get {
                return ResourceManager.GetString("CapitalizedCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        public static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cards.
        /// </summary>
        public static string Cards {
            get {
                return ResourceManager.GetString("Cards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cargo Information.
        /// </summary>
        public static string CargoInformation {
            get {
                return ResourceManager.GetString("CargoInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cargo Measurements.
        /// </summary>
        public static string CargoMeasurements {
            get {
                return ResourceManager.GetString("CargoMeasurements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cascade.
        /// </summary>
        public static string Cascade {
            get {
                return ResourceManager.GetString("Cascade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cascade Loops.
        /// </summary>
        public static string CascadeLoops {
            get {
                return ResourceManager.GetString("CascadeLoops", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cascade Mode.
        /// </summary>
        public static string CascadeMode {
            get {
                return ResourceManager.GetString("CascadeMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalog.
        /// </summary>
        public static string Catalog {
            get {
                return ResourceManager.GetString("Catalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The catalogs are used to make this class behave like an enumeration from the point of view of the editing interface, the data is only stored in the attributes of the referencing class.
        /// </summary>
        public static string CatalogDescription {
            get {
                return ResourceManager.GetString("CatalogDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Categories.
        /// </summary>
        public static string Categories {
            get {
                return ResourceManager.GetString("Categories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string CategoryDescription {
            get {
                return ResourceManager.GetString("CategoryDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cause.
        /// </summary>
        public static string Cause {
            get {
                return ResourceManager.GetString("Cause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cause And Effect.
        /// </summary>
        public static string CauseAndEffect {
            get {
                return ResourceManager.GetString("CauseAndEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cause and Effect Diagram.
        /// </summary>
        public static string CauseAndEffectDiagram {
            get {
                return ResourceManager.GetString("CauseAndEffectDiagram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cause and Effect verb must be different.
        /// </summary>
        public static string CauseAndEffectVerbsMustBeDifferent {
            get {
                return ResourceManager.GetString("CauseAndEffectVerbsMustBeDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Causes.
        /// </summary>
        public static string Causes {
            get {
                return ResourceManager.GetString("Causes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CCP Alpha.
        /// </summary>
        public static string CcpAlpha {
            get {
                return ResourceManager.GetString("CcpAlpha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Height.
        /// </summary>
        public static string CellHeight {
            get {
                return ResourceManager.GetString("CellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Width.
        /// </summary>
        public static string CellWidth {
            get {
                return ResourceManager.GetString("CellWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cent.
        /// </summary>
        public static string Cent {
            get {
                return ResourceManager.GetString("Cent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center Frequency.
        /// </summary>
        public static string CenterFrequency {
            get {
                return ResourceManager.GetString("CenterFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centi.
        /// </summary>
        public static string Centi {
            get {
                return ResourceManager.GetString("Centi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter.
        /// </summary>
        public static string Centimeter {
            get {
                return ResourceManager.GetString("Centimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter of Mercury (0°C).
        /// </summary>
        public static string CentimeterMercury0C {
            get {
                return ResourceManager.GetString("CentimeterMercury0C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter per Hour.
        /// </summary>
        public static string CentimeterPerHour {
            get {
                return ResourceManager.GetString("CentimeterPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter per Minute.
        /// </summary>
        public static string CentimeterPerMinute {
            get {
                return ResourceManager.GetString("CentimeterPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter per Second.
        /// </summary>
        public static string CentimeterPerSecond {
            get {
                return ResourceManager.GetString("CentimeterPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter per Hour2.
        /// </summary>
        public static string CentimeterPerSquareHour {
            get {
                return ResourceManager.GetString("CentimeterPerSquareHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter per Minute2.
        /// </summary>
        public static string CentimeterPerSquareMinute {
            get {
                return ResourceManager.GetString("CentimeterPerSquareMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter per Second2.
        /// </summary>
        public static string CentimeterPerSquareSecond {
            get {
                return ResourceManager.GetString("CentimeterPerSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centimeter of Water @4C (ISO).
        /// </summary>
        public static string CentimeterWater4C {
            get {
                return ResourceManager.GetString("CentimeterWater4C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centipascal.
        /// </summary>
        public static string Centipascal {
            get {
                return ResourceManager.GetString("Centipascal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centipoise.
        /// </summary>
        public static string Centipoise {
            get {
                return ResourceManager.GetString("Centipoise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centistokes.
        /// </summary>
        public static string Centistokes {
            get {
                return ResourceManager.GetString("Centistokes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certificate.
        /// </summary>
        public static string Certificate {
            get {
                return ResourceManager.GetString("Certificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certificates.
        /// </summary>
        public static string Certificates {
            get {
                return ResourceManager.GetString("Certificates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chain.
        /// </summary>
        public static string Chain {
            get {
                return ResourceManager.GetString("Chain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenges.
        /// </summary>
        public static string Challenges {
            get {
                return ResourceManager.GetString("Challenges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Consistency.
        /// </summary>
        public static string ChangeConsistency {
            get {
                return ResourceManager.GetString("ChangeConsistency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Delta Rate of Change.
        /// </summary>
        public static string ChangeDeltaRateOfChange {
            get {
                return ResourceManager.GetString("ChangeDeltaRateOfChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changed Parent Task.
        /// </summary>
        public static string ChangedParentTask {
            get {
                return ResourceManager.GetString("ChangedParentTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Expression.
        /// </summary>
        public static string ChangeExpression {
            get {
                return ResourceManager.GetString("ChangeExpression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Hard Maximum.
        /// </summary>
        public static string ChangeHardMaximum {
            get {
                return ResourceManager.GetString("ChangeHardMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Hard Minimum.
        /// </summary>
        public static string ChangeHardMinimum {
            get {
                return ResourceManager.GetString("ChangeHardMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Holding Time.
        /// </summary>
        public static string ChangeHoldingTime {
            get {
                return ResourceManager.GetString("ChangeHoldingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Item From Tag List.
        /// </summary>
        public static string ChangeItemFromTagList {
            get {
                return ResourceManager.GetString("ChangeItemFromTagList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Items From Clipboard.
        /// </summary>
        public static string ChangeItemsFromClipboard {
            get {
                return ResourceManager.GetString("ChangeItemsFromClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Item Type Confirmation.
        /// </summary>
        public static string ChangeItemsInfoConfimationDescription {
            get {
                return ResourceManager.GetString("ChangeItemsInfoConfimationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The types are different. Editing two or more fields will result in information loss, evaluate carefully. Do you want to proceed?.
        /// </summary>
        public static string ChangeItemsInfoDifferenceDescription {
            get {
                return ResourceManager.GetString("ChangeItemsInfoDifferenceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Max Production.
        /// </summary>
        public static string ChangeMaxProduction {
            get {
                return ResourceManager.GetString("ChangeMaxProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Min Production.
        /// </summary>
        public static string ChangeMinProduction {
            get {
                return ResourceManager.GetString("ChangeMinProduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Password.
        /// </summary>
        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Rate of Changes.
        /// </summary>
        public static string ChangeRateOfChanges {
            get {
                return ResourceManager.GetString("ChangeRateOfChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Relation.
        /// </summary>
        public static string ChangeRelation {
            get {
                return ResourceManager.GetString("ChangeRelation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Soft Maximum.
        /// </summary>
        public static string ChangeSoftMaximum {
            get {
                return ResourceManager.GetString("ChangeSoftMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Soft Minimum.
        /// </summary>
        public static string ChangeSoftMinimum {
            get {
                return ResourceManager.GetString("ChangeSoftMinimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Values.
        /// </summary>
        public static string ChangeValues {
            get {
                return ResourceManager.GetString("ChangeValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characteristics.
        /// </summary>
        public static string Characteristics {
            get {
                return ResourceManager.GetString("Characteristics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart.
        /// </summary>
        public static string Chart {
            get {
                return ResourceManager.GetString("Chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Interval.
        /// </summary>
        public static string ChartInterval {
            get {
                return ResourceManager.GetString("ChartInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charts.
        /// </summary>
        public static string Charts {
            get {
                return ResourceManager.GetString("Charts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chat.
        /// </summary>
        public static string Chat {
            get {
                return ResourceManager.GetString("Chat", resourceCulture);
            }
        }
    }
}
