/*
 * Closes the generic formula expression base over PtFormulaParameterDto, giving it a concrete data
 * contract type.
 */
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductTracker.Expression.Formula;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContract()]
    public class EvaluableFormulaExpression : EvaluableFormulaExpressionBase<PtFormulaParameterDto>
    {
    }
}
