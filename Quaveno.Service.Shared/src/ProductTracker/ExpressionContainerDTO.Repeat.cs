/*
 * Binds the generic expression container base to the product-tracker formula parameter type and
 * adds no members of its own.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductTracker.Expression.Formula;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContractAttribute]
    public class ExpressionContainerDTO : ExpressionContainerBase<PTFormulaParameterDTO>
    {

    }
}
