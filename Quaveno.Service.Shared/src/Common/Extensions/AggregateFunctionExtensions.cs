/*
 * Maps each aggregate function to a short upper-case code string, such as Average to "AVG" or
 * Count to "CNT".
 */
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Common.Extensions
{
    public static class AggregateFunctionExtensions
    {
        public static string GetExtension(this AggregateFunction obj)
        {
            switch (obj)
            {
                case AggregateFunction.Average:
                    return "AVG";
                case AggregateFunction.Minimum:
                    return "MIN";
                case AggregateFunction.Maximum:
                    return "MAX";
                case AggregateFunction.Median:
                    return "MED";
                case AggregateFunction.Variance:
                    return "VAR";
                case AggregateFunction.StandardDeviation:
                    return "STDEV";
                case AggregateFunction.Last:
                    return "LAST";
                case AggregateFunction.Sum:
                    return "SUM";
                case AggregateFunction.Count:
                    return "CNT";
                // Any value without its own case, including one not defined in the enum, falls
                // back to the Average code "AVG". This matches the average fallback in
                // FormulaExtensions.ActionResult.
                default:
                    return "AVG";
            }
        }
    }
}
