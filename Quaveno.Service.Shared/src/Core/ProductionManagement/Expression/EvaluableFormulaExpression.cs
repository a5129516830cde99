/*
 * Fixes the shared evaluable-formula base to PmFormulaParameterDto parameters as a data-contract
 * type and adds no members.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Expression
{
    [DataContract]
    public class EvaluableFormulaExpression : EvaluableFormulaExpressionBase<PmFormulaParameterDto>
    {
    }
}
