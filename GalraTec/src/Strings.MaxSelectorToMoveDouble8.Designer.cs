namespace GalraTec {
    using System;
    
    
    public partial class Strings {
        
        public static string Control_MaxSelector_In2 {
            get {
                return ResourceManager.GetString("Control_MaxSelector_In2", resourceCulture);
            }
        }
        
        public static string Control_MaxSelector_Out {
            get {
                return ResourceManager.GetString("Control_MaxSelector_Out", resourceCulture);
            }
        }
        
        public static string Control_Measurement_DeadBand {
            get {
                return ResourceManager.GetString("Control_Measurement_DeadBand", resourceCulture);
            }
        }
        
        public static string Control_Measurement_Error {
            get {
                return ResourceManager.GetString("Control_Measurement_Error", resourceCulture);
            }
        }
        
        public static string Control_Measurement_In {
            get {
                return ResourceManager.GetString("Control_Measurement_In", resourceCulture);
            }
        }
        
        public static string Control_Measurement_Noise {
            get {
                return ResourceManager.GetString("Control_Measurement_Noise", resourceCulture);
            }
        }
        
        public static string Control_Measurement_Out {
            get {
                return ResourceManager.GetString("Control_Measurement_Out", resourceCulture);
            }
        }
        
        public static string Control_Measurement_TimeConstant {
            get {
                return ResourceManager.GetString("Control_Measurement_TimeConstant", resourceCulture);
            }
        }
        
        public static string Control_MidSelector_In1 {
            get {
                return ResourceManager.GetString("Control_MidSelector_In1", resourceCulture);
            }
        }
        
        public static string Control_MidSelector_In2 {
            get {
                return ResourceManager.GetString("Control_MidSelector_In2", resourceCulture);
            }
        }
        
        public static string Control_MidSelector_In3 {
            get {
                return ResourceManager.GetString("Control_MidSelector_In3", resourceCulture);
            }
        }
        
        public static string Control_MidSelector_Out {
            get {
                return ResourceManager.GetString("Control_MidSelector_Out", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_Deadband {
            get {
                return ResourceManager.GetString("Control_Min8Selector_Deadband", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_Error {
            get {
                return ResourceManager.GetString("Control_Min8Selector_Error", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In1 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In1", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In2 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In2", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In3 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In3", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In4 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In4", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In5 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In5", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In6 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In6", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In7 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In7", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_In8 {
            get {
                return ResourceManager.GetString("Control_Min8Selector_In8", resourceCulture);
            }
        }
        
        public static string Control_Min8Selector_Out {
            get {
                return ResourceManager.GetString("Control_Min8Selector_Out", resourceCulture);
            }
        }
        
        public static string Control_MinSelector_Deadband {
            get {
                return ResourceManager.GetString("Control_MinSelector_Deadband", resourceCulture);
            }
        }
        
        public static string Control_MinSelector_Error {
            get {
                return ResourceManager.GetString("Control_MinSelector_Error", resourceCulture);
            }
        }
        
        public static string Control_MinSelector_In1 {
            get {
                return ResourceManager.GetString("Control_MinSelector_In1", resourceCulture);
            }
        }
        
        public static string Control_MinSelector_In2 {
            get {
                return ResourceManager.GetString("Control_MinSelector_In2", resourceCulture);
            }
        }
        
        public static string Control_MinSelector_Out {
            get {
                return ResourceManager.GetString("Control_MinSelector_Out", resourceCulture);
            }
        }
        
        public static string Control_RateOfChange_Input {
            get {
                return ResourceManager.GetString("Control_RateOfChange_Input", resourceCulture);
            }
        }
        
        public static string Control_RateOfChange_NumberOfSamples {
            get {
                return ResourceManager.GetString("Control_RateOfChange_NumberOfSamples", resourceCulture);
            }
        }
        
        public static string Control_RateOfChange_Output {
            get {
                return ResourceManager.GetString("Control_RateOfChange_Output", resourceCulture);
            }
        }
        
        public static string Control_RateOfChange_ResetRateOfChange {
            get {
                return ResourceManager.GetString("Control_RateOfChange_ResetRateOfChange", resourceCulture);
            }
        }
        
        public static string Control_RateOfChange_TimeConstant {
            get {
                return ResourceManager.GetString("Control_RateOfChange_TimeConstant", resourceCulture);
            }
        }
        
        public static string Control_RateOfChange_TimeHorizon {
            get {
                return ResourceManager.GetString("Control_RateOfChange_TimeHorizon", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Accum {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Accum", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Error {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Error", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_In {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_In", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_InUnit {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_InUnit", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Load {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Load", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_LowCutoff {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_LowCutoff", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Out {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Out", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_OutUnit {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_OutUnit", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Quality {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Quality", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Reset {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Reset", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_Start {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_Start", resourceCulture);
            }
        }
        
        public static string Control_TotalizerFlow_ValueToLoad {
            get {
                return ResourceManager.GetString("Control_TotalizerFlow_ValueToLoad", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Accum {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Accum", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Error {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Error", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Gain {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Gain", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_In {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_In", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Load {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Load", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_LowCutoff {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_LowCutoff", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Out {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Out", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Quality {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Quality", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Reset {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Reset", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_Start {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_Start", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_TimeUnit {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_TimeUnit", resourceCulture);
            }
        }
        
        public static string Control_TotalizerGeneric_ValueToLoad {
            get {
                return ResourceManager.GetString("Control_TotalizerGeneric_ValueToLoad", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Accum {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Accum", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Error {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Error", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_In {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_In", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_InputUnit {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_InputUnit", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Load {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Load", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_LowCutoff {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_LowCutoff", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Out {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Out", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_OutputUnit {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_OutputUnit", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Quality {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Quality", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Reset {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Reset", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_Start {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_Start", resourceCulture);
            }
        }
        
        public static string Control_TotalizerMassFlow_ValueToLoad {
            get {
                return ResourceManager.GetString("Control_TotalizerMassFlow_ValueToLoad", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_Accum {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_Accum", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_Load {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_Load", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_Out {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_Out", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_Reset {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_Reset", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_Start {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_Start", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_TimeUnit {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_TimeUnit", resourceCulture);
            }
        }
        
        public static string Control_TotalizerTime_ValueToLoad {
            get {
                return ResourceManager.GetString("Control_TotalizerTime_ValueToLoad", resourceCulture);
            }
        }
        
        public static string ControlChart {
            get {
                return ResourceManager.GetString("ControlChart", resourceCulture);
            }
        }
        
        public static string ControlCode {
            get {
                return ResourceManager.GetString("ControlCode", resourceCulture);
            }
        }
        
        public static string Controller {
            get {
                return ResourceManager.GetString("Controller", resourceCulture);
            }
        }
        
        public static string ControllerAlreadyRunning {
            get {
                return ResourceManager.GetString("ControllerAlreadyRunning", resourceCulture);
            }
        }
        
        public static string ControllerAlreadyRunningReplace {
            get {
                return ResourceManager.GetString("ControllerAlreadyRunningReplace", resourceCulture);
            }
        }
        
        public static string ControllerModel {
            get {
                return ResourceManager.GetString("ControllerModel", resourceCulture);
            }
        }
        
        public static string ControllerParameters {
            get {
                return ResourceManager.GetString("ControllerParameters", resourceCulture);
            }
        }
        
        public static string ControllerProcessType {
            get {
                return ResourceManager.GetString("ControllerProcessType", resourceCulture);
            }
        }
        
        public static string Controllers {
            get {
                return ResourceManager.GetString("Controllers", resourceCulture);
            }
        }
        
        public static string ControllersDiscoverer {
            get {
                return ResourceManager.GetString("ControllersDiscoverer", resourceCulture);
            }
        }
        
        public static string ControllerShutdown {
            get {
                return ResourceManager.GetString("ControllerShutdown", resourceCulture);
            }
        }
        
        public static string ControllerStatus {
            get {
                return ResourceManager.GetString("ControllerStatus", resourceCulture);
            }
        }
        
        public static string ControllerType {
            get {
                return ResourceManager.GetString("ControllerType", resourceCulture);
            }
        }
        
        public static string ControllerTypeDoesntExists {
            get {
                return ResourceManager.GetString("ControllerTypeDoesntExists", resourceCulture);
            }
        }
        
        public static string ControllerUniqueInProject {
            get {
                return ResourceManager.GetString("ControllerUniqueInProject", resourceCulture);
            }
        }
        
        public static string ControlLoop {
            get {
                return ResourceManager.GetString("ControlLoop", resourceCulture);
            }
        }
        
        public static string ControlLoopMillStatistics {
            get {
                return ResourceManager.GetString("ControlLoopMillStatistics", resourceCulture);
            }
        }
        
        public static string ControlLoops {
            get {
                return ResourceManager.GetString("ControlLoops", resourceCulture);
            }
        }
        
        public static string ControlLoopsCascade {
            get {
                return ResourceManager.GetString("ControlLoopsCascade", resourceCulture);
            }
        }
        
        public static string ControlPerformance {
            get {
                return ResourceManager.GetString("ControlPerformance", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessment {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessment", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessmentEventHistorical {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessmentEventHistorical", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessmentEventPivotTable {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessmentEventPivotTable", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessmentKpiHistorical {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessmentKpiHistorical", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessmentKpiPivotTable {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessmentKpiPivotTable", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessmentKpiTreeMap {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessmentKpiTreeMap", resourceCulture);
            }
        }
        
        public static string ControlPerformanceAssessmentTagSearch {
            get {
                return ResourceManager.GetString("ControlPerformanceAssessmentTagSearch", resourceCulture);
            }
        }
        
        public static string ControlRoomPhoneNumber {
            get {
                return ResourceManager.GetString("ControlRoomPhoneNumber", resourceCulture);
            }
        }
        
        public static string Controls {
            get {
                return ResourceManager.GetString("Controls", resourceCulture);
            }
        }
        
        public static string ControlStatistics {
            get {
                return ResourceManager.GetString("ControlStatistics", resourceCulture);
            }
        }
        
        public static string ControlSystem {
            get {
                return ResourceManager.GetString("ControlSystem", resourceCulture);
            }
        }
        
        public static string ControlUpTime {
            get {
                return ResourceManager.GetString("ControlUpTime", resourceCulture);
            }
        }
        
        public static string ControlValve {
            get {
                return ResourceManager.GetString("ControlValve", resourceCulture);
            }
        }
        
        public static string ControlValves {
            get {
                return ResourceManager.GetString("ControlValves", resourceCulture);
            }
        }
        
        public static string ControlValvesDescription {
            get {
                return ResourceManager.GetString("ControlValvesDescription", resourceCulture);
            }
        }
        
        public static string ControlXValves {
            get {
                return ResourceManager.GetString("ControlXValves", resourceCulture);
            }
        }
        
        public static string Conversion {
            get {
                return ResourceManager.GetString("Conversion", resourceCulture);
            }
        }
        
        public static string ConversionEnabled {
            get {
                return ResourceManager.GetString("ConversionEnabled", resourceCulture);
            }
        }
        
        public static string Convert {
            get {
                return ResourceManager.GetString("Convert", resourceCulture);
            }
        }
        
        public static string ConvertionEnabled {
            get {
                return ResourceManager.GetString("ConvertionEnabled", resourceCulture);
            }
        }
        
        public static string ConvertToLabels {
            get {
                return ResourceManager.GetString("ConvertToLabels", resourceCulture);
            }
        }
        
        public static string ConvMux_BitSelect_BitNumber {
            get {
                return ResourceManager.GetString("ConvMux_BitSelect_BitNumber", resourceCulture);
            }
        }
        
        public static string ConvMux_BitSelect_In {
            get {
                return ResourceManager.GetString("ConvMux_BitSelect_In", resourceCulture);
            }
        }
        
        public static string ConvMux_BitSelect_Out {
            get {
                return ResourceManager.GetString("ConvMux_BitSelect_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_BooleanToDouble_In {
            get {
                return ResourceManager.GetString("ConvMux_BooleanToDouble_In", resourceCulture);
            }
        }
        
        public static string ConvMux_BooleanToDouble_Out {
            get {
                return ResourceManager.GetString("ConvMux_BooleanToDouble_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_BooleanToInteger_In {
            get {
                return ResourceManager.GetString("ConvMux_BooleanToInteger_In", resourceCulture);
            }
        }
        
        public static string ConvMux_BooleanToInteger_Out {
            get {
                return ResourceManager.GetString("ConvMux_BooleanToInteger_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_BooleanToUnsignedInteger_In {
            get {
                return ResourceManager.GetString("ConvMux_BooleanToUnsignedInteger_In", resourceCulture);
            }
        }
        
        public static string ConvMux_BooleanToUnsignedInteger_Out {
            get {
                return ResourceManager.GetString("ConvMux_BooleanToUnsignedInteger_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_37165 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_37165", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_37530 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_37530", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_37895 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_37895", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_38261 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_38261", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_38626 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_38626", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_38991 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_38991", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_39356 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_39356", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_39722 {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_39722", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_In {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_In", resourceCulture);
            }
        }
        
        public static string ConvMux_Demultiplexer_Selection {
            get {
                return ResourceManager.GetString("ConvMux_Demultiplexer_Selection", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToBoolean_Error {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToBoolean_Error", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToBoolean_In {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToBoolean_In", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToBoolean_Out {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToBoolean_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToInteger_Error {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToInteger_Error", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToInteger_In {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToInteger_In", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToInteger_Method {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToInteger_Method", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToInteger_Out {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToInteger_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToUnsignedInteger_Error {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToUnsignedInteger_Error", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToUnsignedInteger_In {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToUnsignedInteger_In", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToUnsignedInteger_Method {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToUnsignedInteger_Method", resourceCulture);
            }
        }
        
        public static string ConvMux_DoubleToUnsignedInteger_Out {
            get {
                return ResourceManager.GetString("ConvMux_DoubleToUnsignedInteger_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerComplement_In {
            get {
                return ResourceManager.GetString("ConvMux_IntegerComplement_In", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerComplement_Out {
            get {
                return ResourceManager.GetString("ConvMux_IntegerComplement_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToBoolean_Error {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToBoolean_Error", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToBoolean_In {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToBoolean_In", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToBoolean_Out {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToBoolean_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToDouble_In {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToDouble_In", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToDouble_Out {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToDouble_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToUnsignedInteger_Error {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToUnsignedInteger_Error", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToUnsignedInteger_In {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToUnsignedInteger_In", resourceCulture);
            }
        }
        
        public static string ConvMux_IntegerToUnsignedInteger_Out {
            get {
                return ResourceManager.GetString("ConvMux_IntegerToUnsignedInteger_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_LogicalShiftLeft_In {
            get {
                return ResourceManager.GetString("ConvMux_LogicalShiftLeft_In", resourceCulture);
            }
        }
        
        public static string ConvMux_LogicalShiftLeft_Out {
            get {
                return ResourceManager.GetString("ConvMux_LogicalShiftLeft_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_LogicalShiftLeft_Shift {
            get {
                return ResourceManager.GetString("ConvMux_LogicalShiftLeft_Shift", resourceCulture);
            }
        }
        
        public static string ConvMux_LogicalShiftRight_In {
            get {
                return ResourceManager.GetString("ConvMux_LogicalShiftRight_In", resourceCulture);
            }
        }
        
        public static string ConvMux_LogicalShiftRight_Out {
            get {
                return ResourceManager.GetString("ConvMux_LogicalShiftRight_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_LogicalShiftRight_Shift {
            get {
                return ResourceManager.GetString("ConvMux_LogicalShiftRight_Shift", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean_In {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean_In", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean_Out {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_37165 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_37165", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_37530 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_37530", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_37895 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_37895", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_38261 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_38261", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_38626 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_38626", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_38991 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_38991", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_39356 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_39356", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_39722 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_39722", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In1 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In1", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In2 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In2", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In3 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In3", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In4 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In4", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In5 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In5", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In6 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In6", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In7 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In7", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveBoolean8_In8 {
            get {
                return ResourceManager.GetString("ConvMux_MoveBoolean8_In8", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble_In {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble_In", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble_Out {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble_Out", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_37165 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_37165", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_37530 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_37530", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_37895 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_37895", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_38261 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_38261", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_38991 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_38991", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_39356 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_39356", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_39722 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_39722", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_In1 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_In1", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_In2 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_In2", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_In3 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_In3", resourceCulture);
            }
        }
        
        public static string ConvMux_MoveDouble8_In4 {
            get {
                return ResourceManager.GetString("ConvMux_MoveDouble8_In4", resourceCulture);
            }
        }
    }
}
