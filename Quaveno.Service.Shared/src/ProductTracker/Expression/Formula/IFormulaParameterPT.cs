using System.ComponentModel.DataAnnotations;

using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;

namespace Quaveno.Service.Shared.ProductTracker.Expression.Formula
{
    /// <summary>
    /// Interface for Formula Parameter for Product Tracker
    /// </summary>
    /// <example>
    ///     <code>
    ///         <![CDATA[
    ///             IFormulaParameterPT formula;
    ///         ]]>
    ///     </code>
    /// </example>
    public interface IFormulaParameterPT : IAssignable<IFormulaParameterPT>, IFormulaParameterBase
    {
        /// <summary>
        /// Gets or sets the type of the storage expression.
        /// </summary>
        /// <value>The type of the storage expression.</value>
        StorageExpressionType StorageExpressionType { get; set; }

        /// <summary>
        /// Gets or sets the type of the interpolation.
        /// </summary>
        /// <value>The type of the interpolation.</value>
        InterpolationMethod InterpolationMethod { get; set; }

        /// <summary>
        /// Gets or sets the type of the aggregate function.
        /// </summary>
        /// <value>The type of the aggregate function.</value>
        AggregateFunction AggregateFunction { get; set; }
    }
}
