/*
 * Exposes a settable list of formula parameters, limited to reference types implementing
 * IFormulaParameterBase.
 */
using NotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;

namespace Quaveno.Service.Shared.Common.Formulas
{
    public interface IExpressionParameterContainer<T> where T: class, IFormulaParameterBase
    {
        System.Collections.Generic.IList<T> ExpressionParameters { get; set; }
    }
}
