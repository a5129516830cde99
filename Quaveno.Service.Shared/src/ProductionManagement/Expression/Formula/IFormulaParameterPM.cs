/*
 * Extends the base formula parameter with an integer period and an expression variable action, and
 * implements IAssignable over its own type.
 */
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;

namespace Quaveno.Service.Shared.ProductionManagement.Expression.Formula
{
    public interface IFormulaParameterPM : IAssignable<IFormulaParameterPM>, IFormulaParameterBase
    {
        int Period { get; set; }
        ExpressionVariableAction Action { get; set; }
    }


}
