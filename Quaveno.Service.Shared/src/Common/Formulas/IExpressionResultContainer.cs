/*
 * Exposes a settable evaluation result for a formula expression.
 */
using NotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;

namespace Quaveno.Service.Shared.Common.Formulas
{
    public interface IExpressionResultContainer
    {
        FormulaExpressionEvaluationResult EvaluationResult { get; set; }
    }
}
