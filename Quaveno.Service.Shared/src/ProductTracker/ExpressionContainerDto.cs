/*
 * Closes the generic expression container base over PtFormulaParameterDto as a concrete data
 * contract type.
 */
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductTracker.Expression.Formula;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContract()]
    public class ExpressionContainerDto : ExpressionContainerBase<PtFormulaParameterDto>
    {
    }
}
