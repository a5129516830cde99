/*
 * Carries one tag's settings and its process variable's descriptive fields as a flat set of
 * get/set properties on top of StatusItem. It holds no logic and checks nothing, so each value is
 * exactly what the caller assigns. Unassigned properties keep their type defaults: null for
 * strings, zero for numbers, false for flags and the zero value for enums.
 */
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class CPATagInfoDTO : StatusItem
    {
        public string Name { get; set; }

        /// <summary>
        /// Defaults to 0 when never assigned, so a zero here may mean the id was not set.
        /// </summary>
        public int IdProcessVariable { get; set; }

        public string NameOperationalVariable { get; set; }

        public string DescriptionProcessVariable { get; set; }

        public string AreaProcessVariable { get; set; }

        public string SubAreaProcessVariable { get; set; }

        public string ProcessGroupProcessVariable { get; set; }

        public string ProcessSubGroupProcessVariable { get; set; }

        /// <summary>
        /// These five dimension strings, like every string property here, start as null rather than
        /// empty.
        /// </summary>
        public string Dimension1ProcessVariable { get; set; }

        public string Dimension2ProcessVariable { get; set; }

        public string Dimension3ProcessVariable { get; set; }

        public string Dimension4ProcessVariable { get; set; }

        public string Dimension5ProcessVariable { get; set; }

        public string ProductionImpactProcessVariable { get; set; }

        public string CostImpactProcessVariable { get; set; }

        public string QualityImpactProcessVariable { get; set; }

        public string SafetyImpactProcessVariable { get; set; }

        public string EnvironmentalImpactProcessVariable { get; set; }

        /// <summary>
        /// These four enum properties are not validated, so any cast integer can be stored in them.
        /// </summary>
        public TagPreProcessingMode PreProcessingMode { get; set; }

        public TagConsolidationMode ConsolidationMode { get; set; }

        public IdealModeType IdealModeType { get; set; }

        public TagControlSystem ControlSystem { get; set; }

        public bool EnableControllerParametersLog { get; set; }

        public bool EnableSetPointChangeLog { get; set; }

        public bool EnableOutputChangeLog { get; set; }

        /// <summary>
        /// Nothing here ensures the minimum is below the maximum; both floats default to 0.
        /// </summary>
        public float OperationalMinimumLimit { get; set; }

        public float OperationalMaximumLimit { get; set; }

        public bool IsString { get; set; }

        public TagIaeMode IaeMode { get; set; }

        /// <summary>
        /// Unlike the float limits above, this value is a double, and no range is enforced on it.
        /// </summary>
        public double MinRangeToCalculateKPI { get; set; }

        public bool IsAdvancedControl { get; set; }

        public TagProcessModel ProcessModel { get; set; }

        public ProcessTypeEnum ProcessType { get; set; }

        public bool SendNotifications { get; set; }
    }
}
