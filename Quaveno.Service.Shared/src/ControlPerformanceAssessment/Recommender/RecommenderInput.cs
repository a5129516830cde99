/*
 * Copies the absolute KPI readings of one tag's latest ViewCpaKpi into a flat object. Each reading
 * is tagged with a ParamInputScript key, so the values can be read by that key rather than by
 * property name.
 */
using System.ComponentModel.DataAnnotations;

using Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Recommender;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Recommender
{
    public class RecommenderInput
    {
        /// <summary>
        /// Values are copied once, at construction, so later changes to lastKpi do not appear here.
        /// A null lastKpi throws a NullReferenceException on the first property read.
        /// </summary>
        public RecommenderInput(int idCpaTag, ViewCpaKpi lastKpi)
        {
            IdCpaTag = idCpaTag;

            AbsProcessVariableVariability = lastKpi.AbsProcessVariableVariability;
            AbsAverageError = lastKpi.AbsAverageError;
            AbsSetpointVariability = lastKpi.AbsSetpointVariability;
            AbsSetpointCrossings = lastKpi.AbsSetpointCrossings;
            AbsIdealModeTime = lastKpi.AbsIdealModeTime;
            // The value comes from AbsQualityTime, even though this property is named AbsQuality.
            AbsQuality = lastKpi.AbsQualityTime;
            AbsOutputTravelOverRange = lastKpi.AbsOutputTravelOverRange;
            AbsOutputReversals = lastKpi.AbsOutputReversals;
            AbsOutputSaturationTime = lastKpi.AbsOutputSaturationTime;
        }

        /// <summary>
        /// Unlike the KPI properties, this one has no ParamInputScript key.
        /// </summary>
        public int IdCpaTag { get; set; }

        /// <summary>
        /// The key given to ParamInputScript is the only link between this property and that name.
        /// Renaming the property leaves the key unchanged.
        /// </summary>
        [ParamInputScript("pvvariability")]
        public float? AbsProcessVariableVariability { get; set; }

        [ParamInputScript("avgerror")]
        public float? AbsAverageError { get; set; }

        [ParamInputScript("spchanges")]
        public float? AbsSetpointVariability { get; set; }

        [ParamInputScript("spcrossings")]
        public float? AbsSetpointCrossings { get; set; }

        [ParamInputScript("idealmode")]
        public float? AbsIdealModeTime { get; set; }

        [ParamInputScript("quality")]
        public float? AbsQuality { get; set; }

        [ParamInputScript("optravel")]
        public float? AbsOutputTravelOverRange { get; set; }

        [ParamInputScript("opreversals")]
        public float? AbsOutputReversals { get; set; }

        [ParamInputScript("opoutrangetime")]
        public float? AbsOutputSaturationTime { get; set; }
    }
}
