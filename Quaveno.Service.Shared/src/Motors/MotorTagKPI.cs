/*
 * Holds the standard value, limit value and priority for each of seven motor KPIs as a flat set of
 * properties, with one triple per KPI. KpiType says which KPI this object describes, and
 * GetStandardLimitValues uses it to pick the matching standard/limit pair out of the triples. That
 * method ignores the priority values and the other six triples.
 */
using static Quaveno.Service.Shared.RalronixModel;
using Quaveno.Service.Shared.Core.Motors;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// This is used to store the standard limits of each KPI 
    /// </summary>
    public class MotorTagKPI
    {
        public int ID { get; set; }

        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Deprecated now, can be removed later when all dependencies are removed
        /// </summary>
        public int? ProcessVariableID { get; set; }

        /// <summary>
        /// Which KPI type does this object define the standard and limit values for
        /// </summary>
        public KpiType KpiType { get; set; }

        /// <summary>
        /// Each KPI has three properties sharing one name suffix: Standard and Limit as floats and
        /// Priority as an int. GetStandardLimitValues reads only the Standard and Limit whose
        /// suffix matches KpiType, so a new KPI needs both a triple here and a case in that switch.
        /// </summary>
        public float StandardAverageRunningLoad { get; set; }
        public float LimitAverageRunningLoad { get; set; }
        public int PriorityAverageRunningLoad { get; set; }

        public float StandardTimeAboveNominal { get; set; }
        public float LimitTimeAboveNominal { get; set; }
        public int PriorityTimeAboveNominal { get; set; }

        public float StandardTimeAboveServiceFactor { get; set; }
        public float LimitTimeAboveServiceFactor { get; set; }
        public int PriorityTimeAboveServiceFactor { get; set; }

        public float StandardLoadVariability { get; set; }
        public float LimitLoadVariability { get; set; }
        public int PriorityLoadVariability { get; set; }

        public float StandardRunningCount { get; set; }
        public float LimitRunningCount { get; set; }
        public int PriorityRunningCount { get; set; }

        public float StandardAboveNominalCount { get; set; }
        public float LimitAboveNominalCount { get; set; }
        public int PriorityAboveNominalCount { get; set; }

        public float StandardAboveServiceFactorCount { get; set; }
        public float LimitAboveServiceFactorCount { get; set; }
        public int PriorityAboveServiceFactorCount { get; set; }

        /// <summary>
        /// This method is used to get only Standard and Limit values.
        /// </summary>
        public (float StandardValue, float LimitValue) GetStandardLimitValues()
        {
            // Starts as (0, 0), which is what a KpiType outside the seven cases returns, so
            // callers cannot tell an unmatched type from a KPI whose values really are zero.
            var standardLimitValues = (StandardValue: 0f, LimitValue: 0f);

            // Example: with KpiType set to LoadVariability, StandardLoadVariability 0.2 and
            // LimitLoadVariability 0.5, the LoadVariability case is taken and (0.2, 0.5) is
            // returned; the AverageRunningLoad values are not looked at.
            switch (KpiType)
            {
                case KpiType.AverageRunningLoad:
                    standardLimitValues = (StandardAverageRunningLoad, LimitAverageRunningLoad);
                    break;
                case KpiType.TimeAboveNominal:
                    standardLimitValues = (StandardTimeAboveNominal, LimitTimeAboveNominal);
                    break;
                case KpiType.LoadVariability:
                    standardLimitValues = (StandardLoadVariability, LimitLoadVariability);
                    break;
                case KpiType.TimeAboveServiceFactor:
                    standardLimitValues = (StandardTimeAboveServiceFactor, LimitTimeAboveServiceFactor);
                    break;
                case KpiType.RunningCount:
                    standardLimitValues = (StandardRunningCount, LimitRunningCount);
                    break;
                case KpiType.AboveNominalCount:
                    standardLimitValues = (StandardAboveNominalCount, LimitAboveNominalCount);
                    break;
                case KpiType.AboveServiceFactorCount:
                    standardLimitValues = (StandardAboveServiceFactorCount, LimitAboveServiceFactorCount);
                    break;
                default:
                    break;
            }

            return standardLimitValues;
        }
    }
}
