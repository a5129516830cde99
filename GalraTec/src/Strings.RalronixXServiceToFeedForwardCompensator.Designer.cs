namespace GalraTec {
    public partial class Strings {
        
        public static string RalronixXService {
            get {
                return ResourceManager.GetString("RalronixXService", resourceCulture);
            }
        }
        public static string RalronixXServices {
            get {
                return ResourceManager.GetString("RalronixXServices", resourceCulture);
            }
        }
        public static string Metrology {
            get {
                return ResourceManager.GetString("Metrology", resourceCulture);
            }
        }
        public static string MetroPalette {
            get {
                return ResourceManager.GetString("MetroPalette", resourceCulture);
            }
        }
        public static string MgSO4DoseAtOxygenDelignification {
            get {
                return ResourceManager.GetString("MgSO4DoseAtOxygenDelignification", resourceCulture);
            }
        }
        public static string Micro {
            get {
                return ResourceManager.GetString("Micro", resourceCulture);
            }
        }
        public static string Microbar {
            get {
                return ResourceManager.GetString("Microbar", resourceCulture);
            }
        }
        public static string Microgram {
            get {
                return ResourceManager.GetString("Microgram", resourceCulture);
            }
        }
        public static string Micrometer {
            get {
                return ResourceManager.GetString("Micrometer", resourceCulture);
            }
        }
        public static string MicrometerPerSquareSecond {
            get {
                return ResourceManager.GetString("MicrometerPerSquareSecond", resourceCulture);
            }
        }
        public static string MicronewtonMeter {
            get {
                return ResourceManager.GetString("MicronewtonMeter", resourceCulture);
            }
        }
        public static string Micropascal {
            get {
                return ResourceManager.GetString("Micropascal", resourceCulture);
            }
        }
        public static string Microsecond {
            get {
                return ResourceManager.GetString("Microsecond", resourceCulture);
            }
        }
        public static string MicrosecondUnit {
            get {
                return ResourceManager.GetString("MicrosecondUnit", resourceCulture);
            }
        }
        public static string MidNip {
            get {
                return ResourceManager.GetString("MidNip", resourceCulture);
            }
        }
        public static string Mil {
            get {
                return ResourceManager.GetString("Mil", resourceCulture);
            }
        }
        public static string Mile {
            get {
                return ResourceManager.GetString("Mile", resourceCulture);
            }
        }
        public static string Mile_US {
            get {
                return ResourceManager.GetString("Mile_US", resourceCulture);
            }
        }
        public static string MilePerHour {
            get {
                return ResourceManager.GetString("MilePerHour", resourceCulture);
            }
        }
        public static string MilePerMinute {
            get {
                return ResourceManager.GetString("MilePerMinute", resourceCulture);
            }
        }
        public static string MilePerSecond {
            get {
                return ResourceManager.GetString("MilePerSecond", resourceCulture);
            }
        }
        public static string MilePerSquareHour {
            get {
                return ResourceManager.GetString("MilePerSquareHour", resourceCulture);
            }
        }
        public static string MilePerSquareMinute {
            get {
                return ResourceManager.GetString("MilePerSquareMinute", resourceCulture);
            }
        }
        public static string MilePerSquareSecond {
            get {
                return ResourceManager.GetString("MilePerSquareSecond", resourceCulture);
            }
        }
        public static string Milimeter {
            get {
                return ResourceManager.GetString("Milimeter", resourceCulture);
            }
        }
        public static string MilimitersPerSecond {
            get {
                return ResourceManager.GetString("MilimitersPerSecond", resourceCulture);
            }
        }
        public static string Mill {
            get {
                return ResourceManager.GetString("Mill", resourceCulture);
            }
        }
        public static string MillBalance {
            get {
                return ResourceManager.GetString("MillBalance", resourceCulture);
            }
        }
        public static string Milli {
            get {
                return ResourceManager.GetString("Milli", resourceCulture);
            }
        }
        public static string Millibar {
            get {
                return ResourceManager.GetString("Millibar", resourceCulture);
            }
        }
        public static string Milligram {
            get {
                return ResourceManager.GetString("Milligram", resourceCulture);
            }
        }
        public static string MilligramPerCubicCentimeter {
            get {
                return ResourceManager.GetString("MilligramPerCubicCentimeter", resourceCulture);
            }
        }
        public static string MilligramPerCubicMeter {
            get {
                return ResourceManager.GetString("MilligramPerCubicMeter", resourceCulture);
            }
        }
        public static string MilligramPerCubicMillimeter {
            get {
                return ResourceManager.GetString("MilligramPerCubicMillimeter", resourceCulture);
            }
        }
        public static string MilligramPerDay {
            get {
                return ResourceManager.GetString("MilligramPerDay", resourceCulture);
            }
        }
        public static string MilligramPerHour {
            get {
                return ResourceManager.GetString("MilligramPerHour", resourceCulture);
            }
        }
        public static string MilligramPerLiter {
            get {
                return ResourceManager.GetString("MilligramPerLiter", resourceCulture);
            }
        }
        public static string MilligramPerMinute {
            get {
                return ResourceManager.GetString("MilligramPerMinute", resourceCulture);
            }
        }
        public static string MilligramPerSecond {
            get {
                return ResourceManager.GetString("MilligramPerSecond", resourceCulture);
            }
        }
        public static string MilligramSquareCentimeter {
            get {
                return ResourceManager.GetString("MilligramSquareCentimeter", resourceCulture);
            }
        }
        public static string MilligramSquareMeter {
            get {
                return ResourceManager.GetString("MilligramSquareMeter", resourceCulture);
            }
        }
        public static string MilligramSquareMillimeter {
            get {
                return ResourceManager.GetString("MilligramSquareMillimeter", resourceCulture);
            }
        }
        public static string Milliliter {
            get {
                return ResourceManager.GetString("Milliliter", resourceCulture);
            }
        }
        public static string MilliliterPerDay {
            get {
                return ResourceManager.GetString("MilliliterPerDay", resourceCulture);
            }
        }
        public static string MilliliterPerHour {
            get {
                return ResourceManager.GetString("MilliliterPerHour", resourceCulture);
            }
        }
        public static string MilliliterPerMinute {
            get {
                return ResourceManager.GetString("MilliliterPerMinute", resourceCulture);
            }
        }
        public static string MilliliterPerSecond {
            get {
                return ResourceManager.GetString("MilliliterPerSecond", resourceCulture);
            }
        }
        public static string Millimeter {
            get {
                return ResourceManager.GetString("Millimeter", resourceCulture);
            }
        }
        public static string MillimeterMercury0C {
            get {
                return ResourceManager.GetString("MillimeterMercury0C", resourceCulture);
            }
        }
        public static string MillimeterPerHour {
            get {
                return ResourceManager.GetString("MillimeterPerHour", resourceCulture);
            }
        }
        public static string MillimeterPerMinute {
            get {
                return ResourceManager.GetString("MillimeterPerMinute", resourceCulture);
            }
        }
        public static string MillimeterPerSecond {
            get {
                return ResourceManager.GetString("MillimeterPerSecond", resourceCulture);
            }
        }
        public static string MillimeterPerSquareHour {
            get {
                return ResourceManager.GetString("MillimeterPerSquareHour", resourceCulture);
            }
        }
        public static string MillimeterPerSquareMinute {
            get {
                return ResourceManager.GetString("MillimeterPerSquareMinute", resourceCulture);
            }
        }
        public static string MillimeterPerSquareSecond {
            get {
                return ResourceManager.GetString("MillimeterPerSquareSecond", resourceCulture);
            }
        }
        public static string MillimeterWater4C {
            get {
                return ResourceManager.GetString("MillimeterWater4C", resourceCulture);
            }
        }
        public static string MillimitersPerSecond {
            get {
                return ResourceManager.GetString("MillimitersPerSecond", resourceCulture);
            }
        }
        public static string MillimolPerCubicCentimeter {
            get {
                return ResourceManager.GetString("MillimolPerCubicCentimeter", resourceCulture);
            }
        }
        public static string MillimolPerCubicFoot {
            get {
                return ResourceManager.GetString("MillimolPerCubicFoot", resourceCulture);
            }
        }
        public static string MillimolPerCubicInch {
            get {
                return ResourceManager.GetString("MillimolPerCubicInch", resourceCulture);
            }
        }
        public static string MillimolPerCubicMeter {
            get {
                return ResourceManager.GetString("MillimolPerCubicMeter", resourceCulture);
            }
        }
        public static string MillimolPerCubicMillimeter {
            get {
                return ResourceManager.GetString("MillimolPerCubicMillimeter", resourceCulture);
            }
        }
        public static string MillimolPerDay {
            get {
                return ResourceManager.GetString("MillimolPerDay", resourceCulture);
            }
        }
        public static string MillimolPerHour {
            get {
                return ResourceManager.GetString("MillimolPerHour", resourceCulture);
            }
        }
        public static string MillimolPerLiter {
            get {
                return ResourceManager.GetString("MillimolPerLiter", resourceCulture);
            }
        }
        public static string MillimolPerMinute {
            get {
                return ResourceManager.GetString("MillimolPerMinute", resourceCulture);
            }
        }
        public static string MillimolPerSecond {
            get {
                return ResourceManager.GetString("MillimolPerSecond", resourceCulture);
            }
        }
        public static string MillinewtonMeter {
            get {
                return ResourceManager.GetString("MillinewtonMeter", resourceCulture);
            }
        }
        public static string MillinewtonPerCentimeter {
            get {
                return ResourceManager.GetString("MillinewtonPerCentimeter", resourceCulture);
            }
        }
        public static string MillinewtonPerMeter {
            get {
                return ResourceManager.GetString("MillinewtonPerMeter", resourceCulture);
            }
        }
        public static string MillinewtonPerMillimeter {
            get {
                return ResourceManager.GetString("MillinewtonPerMillimeter", resourceCulture);
            }
        }
        public static string MillionAbbreviation {
            get {
                return ResourceManager.GetString("MillionAbbreviation", resourceCulture);
            }
        }
        public static string Millipascal {
            get {
                return ResourceManager.GetString("Millipascal", resourceCulture);
            }
        }
        public static string Millisecond {
            get {
                return ResourceManager.GetString("Millisecond", resourceCulture);
            }
        }
        public static string MillisecondUnit {
            get {
                return ResourceManager.GetString("MillisecondUnit", resourceCulture);
            }
        }
        public static string Milliwatt {
            get {
                return ResourceManager.GetString("Milliwatt", resourceCulture);
            }
        }
        public static string MillLine {
            get {
                return ResourceManager.GetString("MillLine", resourceCulture);
            }
        }
        public static string MillMap {
            get {
                return ResourceManager.GetString("MillMap", resourceCulture);
            }
        }
        public static string Mills {
            get {
                return ResourceManager.GetString("Mills", resourceCulture);
            }
        }
        public static string MillTitle {
            get {
                return ResourceManager.GetString("MillTitle", resourceCulture);
            }
        }
        public static string Min {
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }
        public static string Min_Max {
            get {
                return ResourceManager.GetString("Min_Max", resourceCulture);
            }
        }
        public static string MinDelayTime {
            get {
                return ResourceManager.GetString("MinDelayTime", resourceCulture);
            }
        }
        public static string MinDistance {
            get {
                return ResourceManager.GetString("MinDistance", resourceCulture);
            }
        }
        public static string MinHistoricalThreshold {
            get {
                return ResourceManager.GetString("MinHistoricalThreshold", resourceCulture);
            }
        }
        public static string Minim_UK {
            get {
                return ResourceManager.GetString("Minim_UK", resourceCulture);
            }
        }
        public static string Minim_US {
            get {
                return ResourceManager.GetString("Minim_US", resourceCulture);
            }
        }
        public static string MinimalLabelsToAnalysisRestriction {
            get {
                return ResourceManager.GetString("MinimalLabelsToAnalysisRestriction", resourceCulture);
            }
        }
        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        public static string MinImpurityDecrease {
            get {
                return ResourceManager.GetString("MinImpurityDecrease", resourceCulture);
            }
        }
        public static string MinImpuritySplit {
            get {
                return ResourceManager.GetString("MinImpuritySplit", resourceCulture);
            }
        }
        public static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", resourceCulture);
            }
        }
        public static string MinimumChipperCurrent {
            get {
                return ResourceManager.GetString("MinimumChipperCurrent", resourceCulture);
            }
        }
        public static string MinimumInterval {
            get {
                return ResourceManager.GetString("MinimumInterval", resourceCulture);
            }
        }
        public static string MinimumOutlier {
            get {
                return ResourceManager.GetString("MinimumOutlier", resourceCulture);
            }
        }
        public static string MinimumProduction {
            get {
                return ResourceManager.GetString("MinimumProduction", resourceCulture);
            }
        }
        public static string MinimumRuntime {
            get {
                return ResourceManager.GetString("MinimumRuntime", resourceCulture);
            }
        }
        public static string MinimumSegmentRange {
            get {
                return ResourceManager.GetString("MinimumSegmentRange", resourceCulture);
            }
        }
        public static string MinimumSupport {
            get {
                return ResourceManager.GetString("MinimumSupport", resourceCulture);
            }
        }
        public static string Mining {
            get {
                return ResourceManager.GetString("Mining", resourceCulture);
            }
        }
        public static string MiningModel {
            get {
                return ResourceManager.GetString("MiningModel", resourceCulture);
            }
        }
        public static string Minor {
            get {
                return ResourceManager.GetString("Minor", resourceCulture);
            }
        }
        public static string MinorThanSymbol {
            get {
                return ResourceManager.GetString("MinorThanSymbol", resourceCulture);
            }
        }
        public static string MinProduction {
            get {
                return ResourceManager.GetString("MinProduction", resourceCulture);
            }
        }
        public static string MinRange {
            get {
                return ResourceManager.GetString("MinRange", resourceCulture);
            }
        }
        public static string MinRangetoCalculateKPI {
            get {
                return ResourceManager.GetString("MinRangetoCalculateKPI", resourceCulture);
            }
        }
        public static string MinRetentionTime {
            get {
                return ResourceManager.GetString("MinRetentionTime", resourceCulture);
            }
        }
        public static string MinSamplesLeaf {
            get {
                return ResourceManager.GetString("MinSamplesLeaf", resourceCulture);
            }
        }
        public static string MinSamplesSplit {
            get {
                return ResourceManager.GetString("MinSamplesSplit", resourceCulture);
            }
        }
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        public static string MinuteAbbreviated {
            get {
                return ResourceManager.GetString("MinuteAbbreviated", resourceCulture);
            }
        }
        public static string MinutelyRepeating {
            get {
                return ResourceManager.GetString("MinutelyRepeating", resourceCulture);
            }
        }
        public static string MinuteOfArc {
            get {
                return ResourceManager.GetString("MinuteOfArc", resourceCulture);
            }
        }
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        public static string Minutes10MoreThan10Alarms {
            get {
                return ResourceManager.GetString("Minutes10MoreThan10Alarms", resourceCulture);
            }
        }
        public static string MinutesOfMeeting {
            get {
                return ResourceManager.GetString("MinutesOfMeeting", resourceCulture);
            }
        }
        public static string MinuteSymbol {
            get {
                return ResourceManager.GetString("MinuteSymbol", resourceCulture);
            }
        }
        public static string MinuteUnit {
            get {
                return ResourceManager.GetString("MinuteUnit", resourceCulture);
            }
        }
        public static string MinValue {
            get {
                return ResourceManager.GetString("MinValue", resourceCulture);
            }
        }
        public static string MinValueTimestamp {
            get {
                return ResourceManager.GetString("MinValueTimestamp", resourceCulture);
            }
        }
        public static string MinValueToCalculate {
            get {
                return ResourceManager.GetString("MinValueToCalculate", resourceCulture);
            }
        }
        public static string MinWeightFractionLeaf {
            get {
                return ResourceManager.GetString("MinWeightFractionLeaf", resourceCulture);
            }
        }
        public static string MIPGap {
            get {
                return ResourceManager.GetString("MIPGap", resourceCulture);
            }
        }
        public static string Miscellany {
            get {
                return ResourceManager.GetString("Miscellany", resourceCulture);
            }
        }
        public static string MissingData {
            get {
                return ResourceManager.GetString("MissingData", resourceCulture);
            }
        }
        public static string MissingRecalculateParameters {
            get {
                return ResourceManager.GetString("MissingRecalculateParameters", resourceCulture);
            }
        }
        public static string MixedPart {
            get {
                return ResourceManager.GetString("MixedPart", resourceCulture);
            }
        }
        public static string MixedTropicalKraft {
            get {
                return ResourceManager.GetString("MixedTropicalKraft", resourceCulture);
            }
        }
        public static string MixedVolume {
            get {
                return ResourceManager.GetString("MixedVolume", resourceCulture);
            }
        }
        public static string MLActiveNotebooks {
            get {
                return ResourceManager.GetString("MLActiveNotebooks", resourceCulture);
            }
        }
        public static string MLDesigner {
            get {
                return ResourceManager.GetString("MLDesigner", resourceCulture);
            }
        }
        public static string MLDesignerModelInputsTooltip {
            get {
                return ResourceManager.GetString("MLDesignerModelInputsTooltip", resourceCulture);
            }
        }
        public static string MLNotebook {
            get {
                return ResourceManager.GetString("MLNotebook", resourceCulture);
            }
        }
        public static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        public static string ModeChanges {
            get {
                return ResourceManager.GetString("ModeChanges", resourceCulture);
            }
        }
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        public static string Model1stOrderLongDeadTime {
            get {
                return ResourceManager.GetString("Model1stOrderLongDeadTime", resourceCulture);
            }
        }
        public static string Model1stOrderShortDeadTime {
            get {
                return ResourceManager.GetString("Model1stOrderShortDeadTime", resourceCulture);
            }
        }
        public static string Model1stOrderTimeConstantEqualDeadTime {
            get {
                return ResourceManager.GetString("Model1stOrderTimeConstantEqualDeadTime", resourceCulture);
            }
        }
        public static string Model1stOrderWithoutDeadTime {
            get {
                return ResourceManager.GetString("Model1stOrderWithoutDeadTime", resourceCulture);
            }
        }
        public static string Model2ndOrderLongDeadTime {
            get {
                return ResourceManager.GetString("Model2ndOrderLongDeadTime", resourceCulture);
            }
        }
        public static string Model2ndOrderShortDeadTime {
            get {
                return ResourceManager.GetString("Model2ndOrderShortDeadTime", resourceCulture);
            }
        }
        public static string Model2ndOrderTimeConstantEqualDeadTime {
            get {
                return ResourceManager.GetString("Model2ndOrderTimeConstantEqualDeadTime", resourceCulture);
            }
        }
        public static string Model2ndOrderWithoutDeadTime {
            get {
                return ResourceManager.GetString("Model2ndOrderWithoutDeadTime", resourceCulture);
            }
        }
        public static string ModelCapturing {
            get {
                return ResourceManager.GetString("ModelCapturing", resourceCulture);
            }
        }
        public static string ModelChosen {
            get {
                return ResourceManager.GetString("ModelChosen", resourceCulture);
            }
        }
        public static string ModelConfiguration {
            get {
                return ResourceManager.GetString("ModelConfiguration", resourceCulture);
            }
        }
        public static string ModelData {
            get {
                return ResourceManager.GetString("ModelData", resourceCulture);
            }
        }
        public static string ModelDesigner {
            get {
                return ResourceManager.GetString("ModelDesigner", resourceCulture);
            }
        }
        public static string ModelDirectory {
            get {
                return ResourceManager.GetString("ModelDirectory", resourceCulture);
            }
        }
        public static string ModelEditor {
            get {
                return ResourceManager.GetString("ModelEditor", resourceCulture);
            }
        }
        public static string ModelEditorTrainingCloseMessage {
            get {
                return ResourceManager.GetString("ModelEditorTrainingCloseMessage", resourceCulture);
            }
        }
        public static string ModelGroupItem {
            get {
                return ResourceManager.GetString("ModelGroupItem", resourceCulture);
            }
        }
        public static string ModelInfo {
            get {
                return ResourceManager.GetString("ModelInfo", resourceCulture);
            }
        }
        public static string Modeling {
            get {
                return ResourceManager.GetString("Modeling", resourceCulture);
            }
        }
        public static string ModellingCardinality {
            get {
                return ResourceManager.GetString("ModellingCardinality", resourceCulture);
            }
        }
        public static string ModelLoadingConfiguration {
            get {
                return ResourceManager.GetString("ModelLoadingConfiguration", resourceCulture);
            }
        }
        public static string ModelMustBeSavedBeforeStartingProcess {
            get {
                return ResourceManager.GetString("ModelMustBeSavedBeforeStartingProcess", resourceCulture);
            }
        }
        public static string ModelName {
            get {
                return ResourceManager.GetString("ModelName", resourceCulture);
            }
        }
        public static string ModelNotProcessing {
            get {
                return ResourceManager.GetString("ModelNotProcessing", resourceCulture);
            }
        }
        public static string ModelParameters {
            get {
                return ResourceManager.GetString("ModelParameters", resourceCulture);
            }
        }
        public static string ModelPerformance {
            get {
                return ResourceManager.GetString("ModelPerformance", resourceCulture);
            }
        }
        public static string ModelPrediction {
            get {
                return ResourceManager.GetString("ModelPrediction", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_CalcError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_CalcError", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_Damping {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_Damping", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_Enable {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_Enable", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_Error {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_Error", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_FF {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_FF", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_FF0 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_FF0", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_InputType {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_InputType", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_ModelErrorFilterON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_ModelErrorFilterON", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_ModelErrorTimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_ModelErrorTimeConstant", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_MV {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_MV", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_MV0 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_MV0", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_OptionIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_OptionIfError", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_OptionIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_OptionIfManual", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_ProcessGain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_ProcessGain", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_ProcessType {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_ProcessType", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_PV {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_PV", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_PV0 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_PV0", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_PVVirtual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_PVVirtual", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_TimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_TimeConstant", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_TimeDelay", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_TrackON {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_TrackON", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_TrackValue {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_TrackValue", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_UseWODTLimits {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_UseWODTLimits", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_WDT {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_WDT", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_WODT {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_WODT", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_WODTIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_WODTIfError", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_WODTIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_WODTIfManual", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_WODTMaxLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_WODTMaxLimit", resourceCulture);
            }
        }
        public static string ModelPredictiveController_DeadTimeCompensator_WODTMinLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_DeadTimeCompensator_WODTMinLimit", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_Enable {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_Enable", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_Error {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_Error", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_FFDamping {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_FFDamping", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_FFGain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_FFGain", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_FFTimeConstant {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_FFTimeConstant", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_In {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_In", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_In0 {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_In0", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_InputType {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_InputType", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_OptionIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_OptionIfError", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_OptionIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_OptionIfManual", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_Out {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_Out", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_OutIfError {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_OutIfError", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_OutIfManual {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_OutIfManual", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_OutMaxLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_OutMaxLimit", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_OutMinLimit {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_OutMinLimit", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_ProcessGain {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_ProcessGain", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_ProcessType {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_ProcessType", resourceCulture);
            }
        }
        public static string ModelPredictiveController_FeedForwardCompensator_TimeDelay {
            get {
                return ResourceManager.GetString("ModelPredictiveController_FeedForwardCompensator_TimeDelay", resourceCulture);
            }
        }
    }
}
