/*
 * Reduces an array or sequence of sampled values to one number for a formula parameter.
 * GetActionResult picks the reducer from the parameter's runtime interface. An IFormulaParameterPM
 * uses its Action through the ExpressionVariableAction overload, an IFormulaParameterPT uses its
 * AggregateFunction through the AggregateFunction overload, and any other parameter yields NaN.
 */
using Ralronix.Domain.Common;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics.Statistics;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using Quaveno.Service.Shared.ProductTracker.Expression.Formula;
using GalraTec;

namespace Quaveno.Service.Shared.Common.Formulas.Extensions
{
    /// <summary>
    /// Production Management and Product tracher formula extensions
    /// </summary>
    public static class FormulaExtensions
    {
        #region Public Methods
        /// <summary>
        /// Determine the result action for one variable.
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public static double GetActionResult(this IFormulaParameterBase parameter, double[] values)
        {
            switch (parameter)
            {
                // A parameter implementing both interfaces takes this first case, so its
                // AggregateFunction is ignored.
                case IFormulaParameterPM _pm:
                    return _pm.Action.ActionResult(values);

                case IFormulaParameterPT _pt:
                    return _pt.AggregateFunction.ActionResult(values);
            }
            return double.NaN;
        }

        /// <summary>
        /// Execute the action for a given double[] values
        /// </summary>
        /// <param name="action"></param>
        /// <param name="trendValues"></param>
        /// <returns></returns>
        /// <exception cref="DomainException"></exception>
        public static double ActionResult(this ExpressionVariableAction action, double[] trendValues)
        {
            switch (action)
            {
                // An empty array makes Average, Min, Max and ElementAt throw from LINQ. Only an
                // action without a case throws DomainException.
                case ExpressionVariableAction.Mean:
                    return trendValues.Average();
                case ExpressionVariableAction.Median:
                    // Sorts the values and takes index count/2, so an even count gives the upper
                    // middle value. For example, {4, 1, 3, 2} sorts to {1, 2, 3, 4} and returns
                    // element 2, the value 3, not 2.5.
                    return trendValues.OrderBy(o => o).ElementAt(trendValues.Count() / 2);
                case ExpressionVariableAction.LastValue:
                    return trendValues.ElementAt(trendValues.Count() - 1);
                case ExpressionVariableAction.Minimum:
                    return trendValues.Min();
                case ExpressionVariableAction.Maximum:
                    return trendValues.Max();
                default:
                    throw new DomainException(Strings.InvalidExpressionParameterAction);
            }
        }

        /// <summary>
        /// Action for PT generic Trend action
        /// </summary>
        /// <param name="fn"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public static double ActionResult(this AggregateFunction fn, IEnumerable<double> values)
        {
            switch (fn)
            {
                case AggregateFunction.Average:
                    return values.Average();
                case AggregateFunction.Maximum:
                    // Maximum, Minimum, Median, Variance and StandardDeviation here are the
                    // MathNet.Numerics.Statistics extensions, not LINQ. Their rules for empty
                    // input and for the median come from that library and can differ from the
                    // ExpressionVariableAction overload above.
                    return values.Maximum();
                case AggregateFunction.Minimum:
                    return values.Minimum();
                case AggregateFunction.Median:
                    return values.Median();
                case AggregateFunction.Variance:
                    return values.Variance();
                case AggregateFunction.StandardDeviation:
                    return values.StandardDeviation();
                case AggregateFunction.Last:
                    // On an empty sequence, Last gives 0 through LastOrDefault, as do Sum and
                    // Count, while Average throws.
                    return values.LastOrDefault();
                case AggregateFunction.Sum:
                    return values.Sum();
                case AggregateFunction.Count:
                    // The long count converts implicitly to the double return value.
                    return values.LongCount();
                default:
                    return values.Average();
            }
        }
        #endregion Public Methods
    }
}
