/*
 * Maps a risk factor to an alarm status, reading the scale in opposite directions depending on
 * route type.
 */
using Quaveno.Service.Shared.CheckList;

namespace Quaveno.Service.Shared
{
    public static class RiskStatusExtension
    {
        /// <summary>
        /// For inspections a higher factor is worse: above 0.75 is Alarm, 0.25 to 0.75 inclusive is
        /// Warning, and anything lower is Ok. NaN fails every test and yields Ok.
        /// </summary>
        public static RiskFactorStatus ToInspectionRiskStatus(this float factor)
        {
            if (factor > 0.75)//great than .75
                return RiskFactorStatus.Alarm;

            else if (0.25 <= factor && factor <= 0.75)
                return RiskFactorStatus.Warning;

            return RiskFactorStatus.Ok;
        }
        public static RiskFactorStatus ToInspectionRiskStatus(this float? factor)
        {
            return factor.HasValue ? factor.Value.ToInspectionRiskStatus() : RiskFactorStatus.Undefined;
        }
        public static RiskFactorStatus ToNonInspectionRiskStatus(this float? factor)
        {
            return factor.HasValue ? factor.Value.ToNonInspectionRiskStatus() : RiskFactorStatus.Undefined;
        }



        /// <summary>
        /// Here a higher factor is better: above 0.6 is Ok, above 0.2 is Warning, otherwise Alarm.
        /// So 0.5 gives Warning, and 0.9 gives Ok where an inspection would give Alarm.
        /// </summary>
        public static RiskFactorStatus ToNonInspectionRiskStatus(this float factor)
        {
            if (factor > 0.8)
                return RiskFactorStatus.Ok;
            if (factor > 0.6f)
                return RiskFactorStatus.Ok;

            else if (factor > 0.4)
                return RiskFactorStatus.Warning;
            else if (factor > 0.2f)
                return RiskFactorStatus.Warning;
            return RiskFactorStatus.Alarm;
        }
        /// <summary>
        /// Only RouteType.Inspection uses the inspection scale, and a null factor gives Undefined
        /// either way.
        /// </summary>
        public static RiskFactorStatus ToRiskStatus(this float? factor,RouteType type)
        {
            if(type == RouteType.Inspection)
                return factor.ToInspectionRiskStatus();
            return factor.ToNonInspectionRiskStatus();
        }
    }
}
