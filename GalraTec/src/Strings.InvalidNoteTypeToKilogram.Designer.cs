namespace GalraTec {
    
    
    public partial class Strings {

        /// <summary>
        ///   Looks up a localized string similar to The current note type is not valid.
        /// </summary>
        public static string InvalidNoteType {
            get {
                return ResourceManager.GetString("InvalidNoteType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alerta -  Nota Inválida. [Asunto: {0}]  [Comentario: {1}]  [Fecha: {2}].
        /// </summary>
        public static string InvalidNoteTypeFormat {
            get {
                return ResourceManager.GetString("InvalidNoteTypeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid process definition.
        /// </summary>
        public static string InvalidProcessDefinition {
            get {
                return ResourceManager.GetString("InvalidProcessDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing interval must be greater than zero.
        /// </summary>
        public static string InvalidProcessingIntervalError {
            get {
                return ResourceManager.GetString("InvalidProcessingIntervalError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid.
        /// </summary>
        public static string InvalidQuickLoadId {
            get {
                return ResourceManager.GetString("InvalidQuickLoadId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not save rate changes.
        /// </summary>
        public static string InvalidRateChangesWarning {
            get {
                return ResourceManager.GetString("InvalidRateChangesWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid SMTP parameters.
        /// </summary>
        public static string InvalidSmtpParameters {
            get {
                return ResourceManager.GetString("InvalidSmtpParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Tag on Line &apos;{0}&apos; .The line should have the form: &apos;[KEY] = [Value]&apos;.
        /// </summary>
        public static string InvalidTagOnLinesFormat {
            get {
                return ResourceManager.GetString("InvalidTagOnLinesFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid verification code!.
        /// </summary>
        public static string InvalidVerificationCodeMsg {
            get {
                return ResourceManager.GetString("InvalidVerificationCodeMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inverse Case.
        /// </summary>
        public static string InverseCase {
            get {
                return ResourceManager.GetString("InverseCase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investments.
        /// </summary>
        public static string Investments {
            get {
                return ResourceManager.GetString("Investments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        public static string IpAddress {
            get {
                return ResourceManager.GetString("IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Xdir.
        /// </summary>
        public static string IPAdress_es {
            get {
                return ResourceManager.GetString("IPAdress_es", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Time over High Limit.
        /// </summary>
        public static string IsAboveTimeLimit {
            get {
                return ResourceManager.GetString("IsAboveTimeLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Absolute.
        /// </summary>
        public static string IsAbsolute {
            get {
                return ResourceManager.GetString("IsAbsolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ampere [A].
        /// </summary>
        public static string IsAmpere {
            get {
                return ResourceManager.GetString("IsAmpere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to archive the selected notification(s)?.
        /// </summary>
        public static string IsArchived_Question {
            get {
                return ResourceManager.GetString("IsArchived_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Augmented Reality Model is Loaded.
        /// </summary>
        public static string IsAugmentedRealityModelLoaded {
            get {
                return ResourceManager.GetString("IsAugmentedRealityModelLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ideal Cascade.
        /// </summary>
        public static string IsCascadeIdealMode {
            get {
                return ResourceManager.GetString("IsCascadeIdealMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to mark as checked selected notification(s)?.
        /// </summary>
        public static string IsChecked_Question {
            get {
                return ResourceManager.GetString("IsChecked_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Comment Required On Planning.
        /// </summary>
        public static string IsCommentRequiredOnPlanning {
            get {
                return ResourceManager.GetString("IsCommentRequiredOnPlanning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continuous.
        /// </summary>
        public static string IsContinuous {
            get {
                return ResourceManager.GetString("IsContinuous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Corrective.
        /// </summary>
        public static string IsCorrective {
            get {
                return ResourceManager.GetString("IsCorrective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort in Drive (XDIR).
        /// </summary>
        public static string IsDrive {
            get {
                return ResourceManager.GetString("IsDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISE.
        /// </summary>
        public static string ISE {
            get {
                return ResourceManager.GetString("ISE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falso.
        /// </summary>
        public static string IsFalse {
            get {
                return ResourceManager.GetString("IsFalse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Higher value is the best.
        /// </summary>
        public static string IsHigherBetter {
            get {
                return ResourceManager.GetString("IsHigherBetter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Input.
        /// </summary>
        public static string IsInput {
            get {
                return ResourceManager.GetString("IsInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Nullable.
        /// </summary>
        public static string IsNullable {
            get {
                return ResourceManager.GetString("IsNullable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string IsOpenStatus {
            get {
                return ResourceManager.GetString("IsOpenStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Time over Low Limit.
        /// </summary>
        public static string IsOutofServiceLowerLimit {
            get {
                return ResourceManager.GetString("IsOutofServiceLowerLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Predictable.
        /// </summary>
        public static string IsPredictable {
            get {
                return ResourceManager.GetString("IsPredictable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Preventive.
        /// </summary>
        public static string IsPreventive {
            get {
                return ResourceManager.GetString("IsPreventive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Processed.
        /// </summary>
        public static string IsProcessed {
            get {
                return ResourceManager.GetString("IsProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Processing.
        /// </summary>
        public static string IsProcessing {
            get {
                return ResourceManager.GetString("IsProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public.
        /// </summary>
        public static string IsPublic {
            get {
                return ResourceManager.GetString("IsPublic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Smoothed.
        /// </summary>
        public static string IsSmoothed {
            get {
                return ResourceManager.GetString("IsSmoothed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Standard.
        /// </summary>
        public static string IsStandard {
            get {
                return ResourceManager.GetString("IsStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is String.
        /// </summary>
        public static string IsString {
            get {
                return ResourceManager.GetString("IsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Issues.
        /// </summary>
        public static string Issues {
            get {
                return ResourceManager.GetString("Issues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relacionada a Tarea.
        /// </summary>
        public static string IsTask {
            get {
                return ResourceManager.GetString("IsTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verdadero.
        /// </summary>
        public static string IsTrue {
            get {
                return ResourceManager.GetString("IsTrue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modelo Valido.
        /// </summary>
        public static string IsValid {
            get {
                return ResourceManager.GetString("IsValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ITAE.
        /// </summary>
        public static string ITAE {
            get {
                return ResourceManager.GetString("ITAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AMIGO.
        /// </summary>
        public static string ITD_PI_AMIGO {
            get {
                return ResourceManager.GetString("ITD_PI_AMIGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chien.
        /// </summary>
        public static string ITD_PI_Chien {
            get {
                return ResourceManager.GetString("ITD_PI_Chien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIMC.
        /// </summary>
        public static string ITD_PI_SIMC {
            get {
                return ResourceManager.GetString("ITD_PI_SIMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tyreus Luyben.
        /// </summary>
        public static string ITD_PI_Tyreus_Luyben {
            get {
                return ResourceManager.GetString("ITD_PI_Tyreus_Luyben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AMIGO.
        /// </summary>
        public static string ITD_PID_AMIGO {
            get {
                return ResourceManager.GetString("ITD_PID_AMIGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chien.
        /// </summary>
        public static string ITD_PID_Chien {
            get {
                return ResourceManager.GetString("ITD_PID_Chien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smith &amp; Wood.
        /// </summary>
        public static string ITD_PID_SWSSE {
            get {
                return ResourceManager.GetString("ITD_PID_SWSSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        public static string Item {
            get {
                return ResourceManager.GetString("Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Items.
        /// </summary>
        public static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Items Imported.
        /// </summary>
        public static string ItemsImported {
            get {
                return ResourceManager.GetString("ItemsImported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Items To Deploy.
        /// </summary>
        public static string ItemsToDeploy {
            get {
                return ResourceManager.GetString("ItemsToDeploy", resourceCulture);
            }
        }
        
        public static string ItemsWithoutMinimumRequirements {
            get {
                return ResourceManager.GetString("ItemsWithoutMinimumRequirements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Type.
        /// </summary>
        public static string ItemType {
            get {
                return ResourceManager.GetString("ItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item was not found on file {0}.
        /// </summary>
        public static string ItemWasNotFoundFormat {
            get {
                return ResourceManager.GetString("ItemWasNotFoundFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iteration.
        /// </summary>
        public static string Iteration {
            get {
                return ResourceManager.GetString("Iteration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iteration Limit.
        /// </summary>
        public static string IterationLimit {
            get {
                return ResourceManager.GetString("IterationLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iterations.
        /// </summary>
        public static string Iterations {
            get {
                return ResourceManager.GetString("Iterations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iterative.
        /// </summary>
        public static string Iterative {
            get {
                return ResourceManager.GetString("Iterative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iterative - Rectangle.
        /// </summary>
        public static string IterativeRectangle {
            get {
                return ResourceManager.GetString("IterativeRectangle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iterative - Tustin/Trapezoidal.
        /// </summary>
        public static string IterativeTustin {
            get {
                return ResourceManager.GetString("IterativeTustin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule.
        /// </summary>
        public static string Joule {
            get {
                return ResourceManager.GetString("Joule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule centimeter.
        /// </summary>
        public static string JouleCentimeter {
            get {
                return ResourceManager.GetString("JouleCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule meter.
        /// </summary>
        public static string JouleMeter {
            get {
                return ResourceManager.GetString("JouleMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per centimeter.
        /// </summary>
        public static string JoulePerCentimeter {
            get {
                return ResourceManager.GetString("JoulePerCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per centimeter3 [J/cm³].
        /// </summary>
        public static string JoulePerCubicCentimeter {
            get {
                return ResourceManager.GetString("JoulePerCubicCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per meter3 [J/m³].
        /// </summary>
        public static string JoulePerCubicMeter {
            get {
                return ResourceManager.GetString("JoulePerCubicMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per gram [J/g].
        /// </summary>
        public static string JoulePerGram {
            get {
                return ResourceManager.GetString("JoulePerGram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per gram degree celsius.
        /// </summary>
        public static string JoulePerGramDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerGramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per gram kelvin.
        /// </summary>
        public static string JoulePerGramKelvin {
            get {
                return ResourceManager.GetString("JoulePerGramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour.
        /// </summary>
        public static string JoulePerHour {
            get {
                return ResourceManager.GetString("JoulePerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour centimeter degree celsius.
        /// </summary>
        public static string JoulePerHourCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerHourCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour centimeter kelvin.
        /// </summary>
        public static string JoulePerHourCentimeterKelvin {
            get {
                return ResourceManager.GetString("JoulePerHourCentimeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour meter degree Celsius.
        /// </summary>
        public static string JoulePerHourMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerHourMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour meter kelvin.
        /// </summary>
        public static string JoulePerHourMeterKelvin {
            get {
                return ResourceManager.GetString("JoulePerHourMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour square centimeter.
        /// </summary>
        public static string JoulePerHourSquareCentimeter {
            get {
                return ResourceManager.GetString("JoulePerHourSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour square meter.
        /// </summary>
        public static string JoulePerHourSquareMeter {
            get {
                return ResourceManager.GetString("JoulePerHourSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour square meter Celsius.
        /// </summary>
        public static string JoulePerHourSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerHourSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per hour square meter kelvin.
        /// </summary>
        public static string JoulePerHourSquareMeterKelvin {
            get {
                return ResourceManager.GetString("JoulePerHourSquareMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per kilogram [J/Kg].
        /// </summary>
        public static string JoulePerKilogram {
            get {
                return ResourceManager.GetString("JoulePerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per kilogram degree celsius.
        /// </summary>
        public static string JoulePerKilogramDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerKilogramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per kilogram kelvin.
        /// </summary>
        public static string JoulePerKilogramKelvin {
            get {
                return ResourceManager.GetString("JoulePerKilogramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per liter.
        /// </summary>
        public static string JoulePerLiter {
            get {
                return ResourceManager.GetString("JoulePerLiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per meter [J/m].
        /// </summary>
        public static string JoulePerMeter {
            get {
                return ResourceManager.GetString("JoulePerMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per minute.
        /// </summary>
        public static string JoulePerMinute {
            get {
                return ResourceManager.GetString("JoulePerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per minute square centimeter.
        /// </summary>
        public static string JoulePerMinuteSquareCentimeter {
            get {
                return ResourceManager.GetString("JoulePerMinuteSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per minute square meter.
        /// </summary>
        public static string JoulePerMinuteSquareMeter {
            get {
                return ResourceManager.GetString("JoulePerMinuteSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per radian [J/rad].
        /// </summary>
        public static string JoulePerRadian {
            get {
                return ResourceManager.GetString("JoulePerRadian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second.
        /// </summary>
        public static string JoulePerSecond {
            get {
                return ResourceManager.GetString("JoulePerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second centimeter Celsius.
        /// </summary>
        public static string JoulePerSecondCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerSecondCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second centimeter kelvin.
        /// </summary>
        public static string JoulePerSecondCentimeterKelvin {
            get {
                return ResourceManager.GetString("JoulePerSecondCentimeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second meter degree Celsius.
        /// </summary>
        public static string JoulePerSecondMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerSecondMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second meter kelvin .
        /// </summary>
        public static string JoulePerSecondMeterKelvin {
            get {
                return ResourceManager.GetString("JoulePerSecondMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second square centimeter.
        /// </summary>
        public static string JoulePerSecondSquareCentimeter {
            get {
                return ResourceManager.GetString("JoulePerSecondSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second square meter.
        /// </summary>
        public static string JoulePerSecondSquareMeter {
            get {
                return ResourceManager.GetString("JoulePerSecondSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second square meter degree Celsius.
        /// </summary>
        public static string JoulePerSecondSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("JoulePerSecondSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per second square meter kelvin.
        /// </summary>
        public static string JoulePerSecondSquareMeterKelvin {
            get {
                return ResourceManager.GetString("JoulePerSecondSquareMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per centimeter2 [J/cm²].
        /// </summary>
        public static string JoulePerSquareCentimeter {
            get {
                return ResourceManager.GetString("JoulePerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per meter2 [J/m²].
        /// </summary>
        public static string JoulePerSquareMeter {
            get {
                return ResourceManager.GetString("JoulePerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to joule per millimeter2 [J/mm²].
        /// </summary>
        public static string JoulePerSquareMillimeter {
            get {
                return ResourceManager.GetString("JoulePerSquareMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Joule per ton.
        /// </summary>
        public static string JoulePerTon {
            get {
                return ResourceManager.GetString("JoulePerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Justificative.
        /// </summary>
        public static string Justificative {
            get {
                return ResourceManager.GetString("Justificative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Justificative Text.
        /// </summary>
        public static string JustificativeText {
            get {
                return ResourceManager.GetString("JustificativeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Justified Count.
        /// </summary>
        public static string JustifiedCount {
            get {
                return ResourceManager.GetString("JustifiedCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K.
        /// </summary>
        public static string k_Unit {
            get {
                return ResourceManager.GetString("k_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kalman Filter.
        /// </summary>
        public static string KalmanFilter {
            get {
                return ResourceManager.GetString("KalmanFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kanban.
        /// </summary>
        public static string Kanban {
            get {
                return ResourceManager.GetString("Kanban", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kanban Boards.
        /// </summary>
        public static string KanbanBoards {
            get {
                return ResourceManager.GetString("KanbanBoards", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kappa.
        /// </summary>
        public static string Kappa {
            get {
                return ResourceManager.GetString("Kappa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kappa Number After Cooking.
        /// </summary>
        public static string KappaNumberAfterCooking {
            get {
                return ResourceManager.GetString("KappaNumberAfterCooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kappa Number After Oxygen Delignification.
        /// </summary>
        public static string KappaNumberAfterOxygenDelignification {
            get {
                return ResourceManager.GetString("KappaNumberAfterOxygenDelignification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kappa Number after Peroxide Bleaching.
        /// </summary>
        public static string KappaNumberAfterPeroxideBleaching {
            get {
                return ResourceManager.GetString("KappaNumberAfterPeroxideBleaching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kappa O2.
        /// </summary>
        public static string KappaO2 {
            get {
                return ResourceManager.GetString("KappaO2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kappa Target.
        /// </summary>
        public static string KappaTarget {
            get {
                return ResourceManager.GetString("KappaTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Current Values.
        /// </summary>
        public static string KeepCurrent {
            get {
                return ResourceManager.GetString("KeepCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Last Known Values.
        /// </summary>
        public static string KeepLast {
            get {
                return ResourceManager.GetString("KeepLast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep me logged in.
        /// </summary>
        public static string KeepLoggedIn {
            get {
                return ResourceManager.GetString("KeepLoggedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin.
        /// </summary>
        public static string Kelvin {
            get {
                return ResourceManager.GetString("Kelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin hour per dyne centimeter.
        /// </summary>
        public static string KelvinHourPerDyneCentimeter {
            get {
                return ResourceManager.GetString("KelvinHourPerDyneCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin hour per erg.
        /// </summary>
        public static string KelvinHourPerErg {
            get {
                return ResourceManager.GetString("KelvinHourPerErg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin hour per joule.
        /// </summary>
        public static string KelvinHourPerJoule {
            get {
                return ResourceManager.GetString("KelvinHourPerJoule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin hour per kilogram force meter.
        /// </summary>
        public static string KelvinHourPerKilogramForceMeter {
            get {
                return ResourceManager.GetString("KelvinHourPerKilogramForceMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin per watt.
        /// </summary>
        public static string KelvinPerWatt {
            get {
                return ResourceManager.GetString("KelvinPerWatt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin second per dyne centimeter.
        /// </summary>
        public static string KelvinSecondPerDyneCentimeter {
            get {
                return ResourceManager.GetString("KelvinSecondPerDyneCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin second per erg.
        /// </summary>
        public static string KelvinSecondPerErg {
            get {
                return ResourceManager.GetString("KelvinSecondPerErg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin second per joule.
        /// </summary>
        public static string KelvinSecondPerJoule {
            get {
                return ResourceManager.GetString("KelvinSecondPerJoule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kelvin second per kilogram force meter.
        /// </summary>
        public static string KelvinSecondPerKilogramForceMeter {
            get {
                return ResourceManager.GetString("KelvinSecondPerKilogramForceMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kernel PCA Configuration.
        /// </summary>
        public static string KernelPCAConfiguration {
            get {
                return ResourceManager.GetString("KernelPCAConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Automatic Setpoint Changes.
        /// </summary>
        public static string KeyAutoLocalSetpointChanges {
            get {
                return ResourceManager.GetString("KeyAutoLocalSetpointChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic Mode Time.
        /// </summary>
        public static string KeyAutomaticModeTime {
            get {
                return ResourceManager.GetString("KeyAutomaticModeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Error.
        /// </summary>
        public static string KeyAverageError {
            get {
                return ResourceManager.GetString("KeyAverageError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IAE.
        /// </summary>
        public static string KeyIAE {
            get {
                return ResourceManager.GetString("KeyIAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %Time Ideal Cascade.
        /// </summary>
        public static string KeyIdealMode {
            get {
                return ResourceManager.GetString("KeyIdealMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Manual Output Changes.
        /// </summary>
        public static string KeyManualOutputChanges {
            get {
                return ResourceManager.GetString("KeyManualOutputChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Mode Changes.
        /// </summary>
        public static string KeyModeChanges {
            get {
                return ResourceManager.GetString("KeyModeChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational Time.
        /// </summary>
        public static string KeyOperationalTime {
            get {
                return ResourceManager.GetString("KeyOperationalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPK.
        /// </summary>
        public static string KeyOutputCPK {
            get {
                return ResourceManager.GetString("KeyOutputCPK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out of limits time.
        /// </summary>
        public static string KeyOutputOutOfLimitsTime {
            get {
                return ResourceManager.GetString("KeyOutputOutOfLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Reversals.
        /// </summary>
        public static string KeyOutputReversals {
            get {
                return ResourceManager.GetString("KeyOutputReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Travel Over Range.
        /// </summary>
        public static string KeyOutputTravelOverRange {
            get {
                return ResourceManager.GetString("KeyOutputTravelOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variability.
        /// </summary>
        public static string KeyOutputVariability {
            get {
                return ResourceManager.GetString("KeyOutputVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPK.
        /// </summary>
        public static string KeyProcessVariableCPK {
            get {
                return ResourceManager.GetString("KeyProcessVariableCPK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out of limits time.
        /// </summary>
        public static string KeyProcessVariableOutOfLimitsTime {
            get {
                return ResourceManager.GetString("KeyProcessVariableOutOfLimitsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Reversals.
        /// </summary>
        public static string KeyProcessVariableReversals {
            get {
                return ResourceManager.GetString("KeyProcessVariableReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Travel Over Range.
        /// </summary>
        public static string KeyProcessVariableTravelOverRange {
            get {
                return ResourceManager.GetString("KeyProcessVariableTravelOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variability.
        /// </summary>
        public static string KeyProcessVariableVariability {
            get {
                return ResourceManager.GetString("KeyProcessVariableVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variance over Range.
        /// </summary>
        public static string KeyProcessVariableVarianceOverRange {
            get {
                return ResourceManager.GetString("KeyProcessVariableVarianceOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPK.
        /// </summary>
        public static string KeySetpointCPK {
            get {
                return ResourceManager.GetString("KeySetpointCPK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Setpoint Oscillations.
        /// </summary>
        public static string KeySetpointCrossings {
            get {
                return ResourceManager.GetString("KeySetpointCrossings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Setpoint Reversals.
        /// </summary>
        public static string KeySetpointReversals {
            get {
                return ResourceManager.GetString("KeySetpointReversals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Travel Over Range.
        /// </summary>
        public static string KeySetpointTravelOverRange {
            get {
                return ResourceManager.GetString("KeySetpointTravelOverRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variability.
        /// </summary>
        public static string KeySetpointVariability {
            get {
                return ResourceManager.GetString("KeySetpointVariability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables.
        /// </summary>
        public static string KeyVariables {
            get {
                return ResourceManager.GetString("KeyVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyword.
        /// </summary>
        public static string Keyword {
            get {
                return ResourceManager.GetString("Keyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keywords.
        /// </summary>
        public static string Keywords {
            get {
                return ResourceManager.GetString("Keywords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilo.
        /// </summary>
        public static string Kilo {
            get {
                return ResourceManager.GetString("Kilo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie (IT).
        /// </summary>
        public static string Kilocalorie_IT {
            get {
                return ResourceManager.GetString("Kilocalorie_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie International per hour.
        /// </summary>
        public static string Kilocalorie_ITPerHour {
            get {
                return ResourceManager.GetString("Kilocalorie_ITPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie International per minute.
        /// </summary>
        public static string Kilocalorie_ITPerMinute {
            get {
                return ResourceManager.GetString("Kilocalorie_ITPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie International per second.
        /// </summary>
        public static string Kilocalorie_ITPerSecond {
            get {
                return ResourceManager.GetString("Kilocalorie_ITPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie (th).
        /// </summary>
        public static string Kilocalorie_th {
            get {
                return ResourceManager.GetString("Kilocalorie_th", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie thermochemical per hour.
        /// </summary>
        public static string Kilocalorie_thPerHour {
            get {
                return ResourceManager.GetString("Kilocalorie_thPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie thermochemical per minute.
        /// </summary>
        public static string Kilocalorie_thPerMinute {
            get {
                return ResourceManager.GetString("Kilocalorie_thPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie thermochemical per second.
        /// </summary>
        public static string Kilocalorie_thPerSecond {
            get {
                return ResourceManager.GetString("Kilocalorie_thPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilocalorie (IT) per hour square foot Celsius.
        /// </summary>
        public static string KilocalorieInternationalPerHourPerSquareFootPerCelsius {
            get {
                return ResourceManager.GetString("KilocalorieInternationalPerHourPerSquareFootPerCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram.
        /// </summary>
        public static string Kilogram {
            get {
                return ResourceManager.GetString("Kilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force.
        /// </summary>
        public static string KilogramForce {
            get {
                return ResourceManager.GetString("KilogramForce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force centimeter.
        /// </summary>
        public static string KilogramForceCentimeter {
            get {
                return ResourceManager.GetString("KilogramForceCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force centimeter square second.
        /// </summary>
        public static string KilogramForceCentimeterSquareSecond {
            get {
                return ResourceManager.GetString("KilogramForceCentimeterSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force hour per square centimeter.
        /// </summary>
        public static string KilogramForceHourPerSquareCentimeter {
            get {
                return ResourceManager.GetString("KilogramForceHourPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force hour per square meter.
        /// </summary>
        public static string KilogramForceHourPerSquareMeter {
            get {
                return ResourceManager.GetString("KilogramForceHourPerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter.
        /// </summary>
        public static string KilogramForceMeter {
            get {
                return ResourceManager.GetString("KilogramForceMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per gram.
        /// </summary>
        public static string KilogramForceMeterPerGram {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerGram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per gram Celsius degree.
        /// </summary>
        public static string KilogramForceMeterPerGramDegreeCelsius {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerGramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per gram kelvin.
        /// </summary>
        public static string KilogramForceMeterPerGramKelvin {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerGramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per hour.
        /// </summary>
        public static string KilogramForceMeterPerHour {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per kilogram.
        /// </summary>
        public static string KilogramForceMeterPerKilogram {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerKilogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per kilogram Celsius degree.
        /// </summary>
        public static string KilogramForceMeterPerKilogramDegreeCelsius {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerKilogramDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per kilogram kelvin.
        /// </summary>
        public static string KilogramForceMeterPerKilogramKelvin {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerKilogramKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per liter.
        /// </summary>
        public static string KilogramForceMeterPerLiter {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerLiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per minute.
        /// </summary>
        public static string KilogramForceMeterPerMinute {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per second.
        /// </summary>
        public static string KilogramForceMeterPerSecond {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter per ton.
        /// </summary>
        public static string KilogramForceMeterPerTon {
            get {
                return ResourceManager.GetString("KilogramForceMeterPerTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force meter square second.
        /// </summary>
        public static string KilogramForceMeterSquareSecond {
            get {
                return ResourceManager.GetString("KilogramForceMeterSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force milimeter.
        /// </summary>
        public static string KilogramForceMillimeter {
            get {
                return ResourceManager.GetString("KilogramForceMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force milimeter square second.
        /// </summary>
        public static string KilogramForceMillimeterSquareSecond {
            get {
                return ResourceManager.GetString("KilogramForceMillimeterSquareSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force minute per square centimeter.
        /// </summary>
        public static string KilogramForceMinutePerSquareCentimeter {
            get {
                return ResourceManager.GetString("KilogramForceMinutePerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force minute per square meter.
        /// </summary>
        public static string KilogramForceMinutePerSquareMeter {
            get {
                return ResourceManager.GetString("KilogramForceMinutePerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per centimeter.
        /// </summary>
        public static string KilogramForcePerCentimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per hour square centimeter.
        /// </summary>
        public static string KilogramForcePerHourCentimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerHourCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per hour Celsius degree.
        /// </summary>
        public static string KilogramForcePerHourDegreeCelsius {
            get {
                return ResourceManager.GetString("KilogramForcePerHourDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per hour kelvin.
        /// </summary>
        public static string KilogramForcePerHourKelvin {
            get {
                return ResourceManager.GetString("KilogramForcePerHourKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per hour meter.
        /// </summary>
        public static string KilogramForcePerHourMeter {
            get {
                return ResourceManager.GetString("KilogramForcePerHourMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per hour meter Celsius degree.
        /// </summary>
        public static string KilogramForcePerHourMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("KilogramForcePerHourMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per hour meter kelvin.
        /// </summary>
        public static string KilogramForcePerHourMeterKelvin {
            get {
                return ResourceManager.GetString("KilogramForcePerHourMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per meter.
        /// </summary>
        public static string KilogramForcePerMeter {
            get {
                return ResourceManager.GetString("KilogramForcePerMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per millimeter.
        /// </summary>
        public static string KilogramForcePerMillimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per minute centimeter.
        /// </summary>
        public static string KilogramForcePerMinuteCentimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerMinuteCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per minute meter.
        /// </summary>
        public static string KilogramForcePerMinuteMeter {
            get {
                return ResourceManager.GetString("KilogramForcePerMinuteMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per second centimeter.
        /// </summary>
        public static string KilogramForcePerSecondCentimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerSecondCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per second Celsius degree.
        /// </summary>
        public static string KilogramForcePerSecondDegreeCelsius {
            get {
                return ResourceManager.GetString("KilogramForcePerSecondDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per second kelvin.
        /// </summary>
        public static string KilogramForcePerSecondKelvin {
            get {
                return ResourceManager.GetString("KilogramForcePerSecondKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per second meter.
        /// </summary>
        public static string KilogramForcePerSecondMeter {
            get {
                return ResourceManager.GetString("KilogramForcePerSecondMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per second meter Celsius degree.
        /// </summary>
        public static string KilogramForcePerSecondMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("KilogramForcePerSecondMeterDegreeCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per second meter kelvin.
        /// </summary>
        public static string KilogramForcePerSecondMeterKelvin {
            get {
                return ResourceManager.GetString("KilogramForcePerSecondMeterKelvin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per square centimeter.
        /// </summary>
        public static string KilogramForcePerSquareCentimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per square meter.
        /// </summary>
        public static string KilogramForcePerSquareMeter {
            get {
                return ResourceManager.GetString("KilogramForcePerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force per square millimeter.
        /// </summary>
        public static string KilogramForcePerSquareMillimeter {
            get {
                return ResourceManager.GetString("KilogramForcePerSquareMillimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force second per square centimeter.
        /// </summary>
        public static string KilogramForceSecondPerSquareCentimeter {
            get {
                return ResourceManager.GetString("KilogramForceSecondPerSquareCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram force second per square meter.
        /// </summary>
        public static string KilogramForceSecondPerSquareMeter {
            get {
                return ResourceManager.GetString("KilogramForceSecondPerSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram per air dry ton.
        /// </summary>
        public static string KilogramPerAirDryTon_metric {
            get {
                return ResourceManager.GetString("KilogramPerAirDryTon_metric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram per bone dry ton.
        /// </summary>
        public static string KilogramPerBoneDryTon_metric {
            get {
                return ResourceManager.GetString("KilogramPerBoneDryTon_metric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram per cubic centimeter.
        /// </summary>
        public static string KilogramPerCubicCentimeter {
            get {
                return ResourceManager.GetString("KilogramPerCubicCentimeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilogram per cubic meter.
        /// </summary>
        public static string KilogramPerCubicMeter {
            get {
                return ResourceManager.GetString("KilogramPerCubicMeter", resourceCulture);
            }
        }
    }
}
