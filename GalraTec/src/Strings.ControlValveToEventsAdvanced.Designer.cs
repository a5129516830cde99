namespace GalraTec {
    public partial class Strings {
        
        public static string Equipment_ControlValve_ValvePosition {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ValvePosition", resourceCulture);
            }
        }
        
        public static string Equipment_ControlValve_ValveRangeability {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ValveRangeability", resourceCulture);
            }
        }
        
        public static string Equipment_ControlValve_ValveReducer {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ValveReducer", resourceCulture);
            }
        }
        
        public static string Equipment_ControlValve_ValveType {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_ValveType", resourceCulture);
            }
        }
        
        public static string Equipment_ControlValve_VolumetricFlowUnits {
            get {
                return ResourceManager.GetString("Equipment_ControlValve_VolumetricFlowUnits", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdFlow {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdFlow", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdFlowDensity {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdFlowDensity", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdFlowSpecificHeat {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdFlowSpecificHeat", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdFlowTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdFlowTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdFlowThermalCond {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdFlowThermalCond", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdFlowVisc {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdFlowVisc", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ColdTubePitchRatio {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ColdTubePitchRatio", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_CoolerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_CoolerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_DensityUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_DensityUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_DynamicViscUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_DynamicViscUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ExtTubeInnerDiameter {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ExtTubeInnerDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_FlowConfigType {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_FlowConfigType", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_FlowRate {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_FlowRate", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_FlowSpecificHeatUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_FlowSpecificHeatUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HeatFlow {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HeatFlow", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HeatFlowTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HeatFlowTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HotFlowDensity {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HotFlowDensity", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HotFlowSpecificHeat {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HotFlowSpecificHeat", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HotFlowThermalCond {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HotFlowThermalCond", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HotFlowVisc {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HotFlowVisc", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_HotTubePitchRatio {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_HotTubePitchRatio", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_InitCoolerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_InitCoolerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_InitWarmerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_InitWarmerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_IntTubeInnerDiameter {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_IntTubeInnerDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_IntTubeOuterDiameter {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_IntTubeOuterDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_KinematicViscUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_KinematicViscUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_Length {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_Length", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_LengthUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_LengthUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_MassFlowUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_MassFlowUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_TempUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_TempUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_ThermalCondUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_ThermalCondUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_TransfHeat {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_TransfHeat", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_TransfHeatUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_TransfHeatUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_VolFlowUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_VolFlowUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerDoublePipe_WarmerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerDoublePipe_WarmerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_BaffleSpacing {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_BaffleSpacing", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdFlow {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdFlow", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdFlowDensity {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdFlowDensity", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdFlowSpecificHeat {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdFlowSpecificHeat", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdFlowTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdFlowTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdFlowThermalCond {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdFlowThermalCond", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdFlowVisc {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdFlowVisc", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ColdTubePitchRatio {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ColdTubePitchRatio", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_CoolerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_CoolerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_DensityUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_DensityUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_DynamicViscUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_DynamicViscUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_FlowConfigType {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_FlowConfigType", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_FlowRate {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_FlowRate", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_FlowSpecificHeatUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_FlowSpecificHeatUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HeatFlow {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HeatFlow", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HeatFlowTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HeatFlowTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HotFlowDensity {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HotFlowDensity", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HotFlowSpecificHeat {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HotFlowSpecificHeat", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HotFlowThermalCond {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HotFlowThermalCond", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HotFlowVisc {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HotFlowVisc", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_HotTubePitchRatio {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_HotTubePitchRatio", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_InitialCoolerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_InitialCoolerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_InitialWarmerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_InitialWarmerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_IntTubeInnerDiameter {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_IntTubeInnerDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_IntTubeOuterDiameter {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_IntTubeOuterDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_KinematicViscUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_KinematicViscUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_Length {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_Length", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_LengthUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_LengthUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_MassFlowUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_MassFlowUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_NumberOfPasses {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_NumberOfPasses", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_NumberOfTubes {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_NumberOfTubes", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_PassType {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_PassType", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ShellInnerDiameter {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ShellInnerDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_TempUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_TempUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_ThermalCondUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_ThermalCondUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_TransfHeat {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_TransfHeat", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_TransfHeatUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_TransfHeatUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_TubePitch {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_TubePitch", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_VolFlowUnit {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_VolFlowUnit", resourceCulture);
            }
        }
        
        public static string Equipment_HeatExchangerShellandTube_WarmerFluidTemp {
            get {
                return ResourceManager.GetString("Equipment_HeatExchangerShellandTube_WarmerFluidTemp", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_BiasPressure {
            get {
                return ResourceManager.GetString("Equipment_Pump_BiasPressure", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_DensityUnit {
            get {
                return ResourceManager.GetString("Equipment_Pump_DensityUnit", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_DP {
            get {
                return ResourceManager.GetString("Equipment_Pump_DP", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_Efficiency {
            get {
                return ResourceManager.GetString("Equipment_Pump_Efficiency", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_FlowDensity {
            get {
                return ResourceManager.GetString("Equipment_Pump_FlowDensity", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_In {
            get {
                return ResourceManager.GetString("Equipment_Pump_In", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_InType {
            get {
                return ResourceManager.GetString("Equipment_Pump_InType", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_LengthUnit {
            get {
                return ResourceManager.GetString("Equipment_Pump_LengthUnit", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_OutFlow {
            get {
                return ResourceManager.GetString("Equipment_Pump_OutFlow", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_PressureUnit {
            get {
                return ResourceManager.GetString("Equipment_Pump_PressureUnit", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_PumpCurve {
            get {
                return ResourceManager.GetString("Equipment_Pump_PumpCurve", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_PumpInDiameter {
            get {
                return ResourceManager.GetString("Equipment_Pump_PumpInDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_PumpOutDiameter {
            get {
                return ResourceManager.GetString("Equipment_Pump_PumpOutDiameter", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_Speed {
            get {
                return ResourceManager.GetString("Equipment_Pump_Speed", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_SpeedUnit {
            get {
                return ResourceManager.GetString("Equipment_Pump_SpeedUnit", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_Torque {
            get {
                return ResourceManager.GetString("Equipment_Pump_Torque", resourceCulture);
            }
        }
        
        public static string Equipment_Pump_VolumetricFlowUnit {
            get {
                return ResourceManager.GetString("Equipment_Pump_VolumetricFlowUnit", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_Error {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_Error", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_In {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_In", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_MaximumInput {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_MaximumInput", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_MaximumOutput {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_MaximumOutput", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_MinimumInput {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_MinimumInput", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_MinimumOutput {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_MinimumOutput", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_Out {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_Out", resourceCulture);
            }
        }
        
        public static string Equipment_Transmitter_TimeResponse {
            get {
                return ResourceManager.GetString("Equipment_Transmitter_TimeResponse", resourceCulture);
            }
        }
        
        public static string EquipmentFamily {
            get {
                return ResourceManager.GetString("EquipmentFamily", resourceCulture);
            }
        }
        
        public static string EquipmentIdentification {
            get {
                return ResourceManager.GetString("EquipmentIdentification", resourceCulture);
            }
        }
        
        public static string Equipments {
            get {
                return ResourceManager.GetString("Equipments", resourceCulture);
            }
        }
        
        public static string EquipmentWarning {
            get {
                return ResourceManager.GetString("EquipmentWarning", resourceCulture);
            }
        }
        
        public static string Erg {
            get {
                return ResourceManager.GetString("Erg", resourceCulture);
            }
        }
        
        public static string ErgPerCubicCentimeter {
            get {
                return ResourceManager.GetString("ErgPerCubicCentimeter", resourceCulture);
            }
        }
        
        public static string ErgPerCubicMeter {
            get {
                return ResourceManager.GetString("ErgPerCubicMeter", resourceCulture);
            }
        }
        
        public static string ErgPerGram {
            get {
                return ResourceManager.GetString("ErgPerGram", resourceCulture);
            }
        }
        
        public static string ErgPerHour {
            get {
                return ResourceManager.GetString("ErgPerHour", resourceCulture);
            }
        }
        
        public static string ErgPerHourCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("ErgPerHourCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        public static string ErgPerHourCentimeterKelvin {
            get {
                return ResourceManager.GetString("ErgPerHourCentimeterKelvin", resourceCulture);
            }
        }
        
        public static string ErgPerHourMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("ErgPerHourMeterDegreeCelsius", resourceCulture);
            }
        }
        
        public static string ErgPerHourMeterKelvin {
            get {
                return ResourceManager.GetString("ErgPerHourMeterKelvin", resourceCulture);
            }
        }
        
        public static string ErgPerHourSquareCentimeter {
            get {
                return ResourceManager.GetString("ErgPerHourSquareCentimeter", resourceCulture);
            }
        }
        
        public static string ErgPerHourSquareMeter {
            get {
                return ResourceManager.GetString("ErgPerHourSquareMeter", resourceCulture);
            }
        }
        
        public static string ErgPerHourSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("ErgPerHourSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        public static string ErgPerHourSquareMeterKelvin {
            get {
                return ResourceManager.GetString("ErgPerHourSquareMeterKelvin", resourceCulture);
            }
        }
        
        public static string ErgPerKilogram {
            get {
                return ResourceManager.GetString("ErgPerKilogram", resourceCulture);
            }
        }
        
        public static string ErgPerLiter {
            get {
                return ResourceManager.GetString("ErgPerLiter", resourceCulture);
            }
        }
        
        public static string ErgPerMinute {
            get {
                return ResourceManager.GetString("ErgPerMinute", resourceCulture);
            }
        }
        
        public static string ErgPerMinuteSquareCentimeter {
            get {
                return ResourceManager.GetString("ErgPerMinuteSquareCentimeter", resourceCulture);
            }
        }
        
        public static string ErgPerMinuteSquareMeter {
            get {
                return ResourceManager.GetString("ErgPerMinuteSquareMeter", resourceCulture);
            }
        }
        
        public static string ErgPerSecond {
            get {
                return ResourceManager.GetString("ErgPerSecond", resourceCulture);
            }
        }
        
        public static string ErgPerSecondCentimeterDegreeCelsius {
            get {
                return ResourceManager.GetString("ErgPerSecondCentimeterDegreeCelsius", resourceCulture);
            }
        }
        
        public static string ErgPerSecondCentimeterKelvin {
            get {
                return ResourceManager.GetString("ErgPerSecondCentimeterKelvin", resourceCulture);
            }
        }
        
        public static string ErgPerSecondMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("ErgPerSecondMeterDegreeCelsius", resourceCulture);
            }
        }
        
        public static string ErgPerSecondMeterKelvin {
            get {
                return ResourceManager.GetString("ErgPerSecondMeterKelvin", resourceCulture);
            }
        }
        
        public static string ErgPerSecondSquareCentimeter {
            get {
                return ResourceManager.GetString("ErgPerSecondSquareCentimeter", resourceCulture);
            }
        }
        
        public static string ErgPerSecondSquareMeter {
            get {
                return ResourceManager.GetString("ErgPerSecondSquareMeter", resourceCulture);
            }
        }
        
        public static string ErgPerSecondSquareMeterDegreeCelsius {
            get {
                return ResourceManager.GetString("ErgPerSecondSquareMeterDegreeCelsius", resourceCulture);
            }
        }
        
        public static string ErgPerSecondSquareMeterKelvin {
            get {
                return ResourceManager.GetString("ErgPerSecondSquareMeterKelvin", resourceCulture);
            }
        }
        
        public static string ErgPerSquareCentimeter {
            get {
                return ResourceManager.GetString("ErgPerSquareCentimeter", resourceCulture);
            }
        }
        
        public static string ErgPerSquareMeter {
            get {
                return ResourceManager.GetString("ErgPerSquareMeter", resourceCulture);
            }
        }
        
        public static string ErgPerSquareMillimeter {
            get {
                return ResourceManager.GetString("ErgPerSquareMillimeter", resourceCulture);
            }
        }
        
        public static string ErgPerTon {
            get {
                return ResourceManager.GetString("ErgPerTon", resourceCulture);
            }
        }
        
        public static string ERPConnection {
            get {
                return ResourceManager.GetString("ERPConnection", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorConfigureAtLeastOneParameter {
            get {
                return ResourceManager.GetString("ErrorConfigureAtLeastOneParameter", resourceCulture);
            }
        }
        
        public static string ErrorCountLong {
            get {
                return ResourceManager.GetString("ErrorCountLong", resourceCulture);
            }
        }
        
        public static string ErrorCountZero {
            get {
                return ResourceManager.GetString("ErrorCountZero", resourceCulture);
            }
        }
        
        public static string ErrorInSyncFile {
            get {
                return ResourceManager.GetString("ErrorInSyncFile", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Detail_Fmt {
            get {
                return ResourceManager.GetString("ErrorMessage_Detail_Fmt", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ProjectModel_RalronixX {
            get {
                return ResourceManager.GetString("ErrorMessage_ProjectModel_RalronixX", resourceCulture);
            }
        }
        
        public static string ErrorMinimumMaximum {
            get {
                return ResourceManager.GetString("ErrorMinimumMaximum", resourceCulture);
            }
        }
        
        public static string ErrorOccurredSaveConfirmation {
            get {
                return ResourceManager.GetString("ErrorOccurredSaveConfirmation", resourceCulture);
            }
        }
        
        public static string ErrorOnLineColumn {
            get {
                return ResourceManager.GetString("ErrorOnLineColumn", resourceCulture);
            }
        }
        
        public static string ErrorOnLineFormat {
            get {
                return ResourceManager.GetString("ErrorOnLineFormat", resourceCulture);
            }
        }
        
        public static string ErrorProcessEXENotFound {
            get {
                return ResourceManager.GetString("ErrorProcessEXENotFound", resourceCulture);
            }
        }
        
        public static string ErrorRetrievingHardwareID {
            get {
                return ResourceManager.GetString("ErrorRetrievingHardwareID", resourceCulture);
            }
        }
        
        public static string ErrorRetrievingLicenseDetails {
            get {
                return ResourceManager.GetString("ErrorRetrievingLicenseDetails", resourceCulture);
            }
        }
        
        public static string ErrorRetrievingSiteName {
            get {
                return ResourceManager.GetString("ErrorRetrievingSiteName", resourceCulture);
            }
        }
        
        public static string ErrorSavingData {
            get {
                return ResourceManager.GetString("ErrorSavingData", resourceCulture);
            }
        }
        
        public static string ErrorScanRateZero {
            get {
                return ResourceManager.GetString("ErrorScanRateZero", resourceCulture);
            }
        }
        
        public static string ErrorStateWarning {
            get {
                return ResourceManager.GetString("ErrorStateWarning", resourceCulture);
            }
        }
        
        public static string ErrorStepZero {
            get {
                return ResourceManager.GetString("ErrorStepZero", resourceCulture);
            }
        }
        
        public static string EstimatedTime {
            get {
                return ResourceManager.GetString("EstimatedTime", resourceCulture);
            }
        }
        
        public static string EstimatedWatchTime {
            get {
                return ResourceManager.GetString("EstimatedWatchTime", resourceCulture);
            }
        }
        
        public static string EstimateROI {
            get {
                return ResourceManager.GetString("EstimateROI", resourceCulture);
            }
        }
        
        public static string Et_Unit {
            get {
                return ResourceManager.GetString("Et_Unit", resourceCulture);
            }
        }
        
        public static string EucalyptusKraft {
            get {
                return ResourceManager.GetString("EucalyptusKraft", resourceCulture);
            }
        }
        
        public static string EvaluationTimestamp {
            get {
                return ResourceManager.GetString("EvaluationTimestamp", resourceCulture);
            }
        }
        
        public static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        public static string EventBadActors {
            get {
                return ResourceManager.GetString("EventBadActors", resourceCulture);
            }
        }
        
        public static string EventCod {
            get {
                return ResourceManager.GetString("EventCod", resourceCulture);
            }
        }
        
        public static string EventCount {
            get {
                return ResourceManager.GetString("EventCount", resourceCulture);
            }
        }
        
        public static string EventPrediction {
            get {
                return ResourceManager.GetString("EventPrediction", resourceCulture);
            }
        }
        
        public static string EventPredictionExample {
            get {
                return ResourceManager.GetString("EventPredictionExample", resourceCulture);
            }
        }
        
        public static string Events {
            get {
                return ResourceManager.GetString("Events", resourceCulture);
            }
        }
        
        public static string EventsAdvanced {
            get {
                return ResourceManager.GetString("EventsAdvanced", resourceCulture);
            }
        }
    }
}
