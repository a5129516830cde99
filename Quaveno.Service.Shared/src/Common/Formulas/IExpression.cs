/*
 * Formula expression contract that joins a list of T parameters, an evaluation result and an
 * expression of type U.
 */
using NotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;

namespace Quaveno.Service.Shared.Common.Formulas
{
    public interface IExpression<T, U>: IExpressionParameterContainer<T>, IExpressionResultContainer 
                                        where T: class, IFormulaParameterBase
    {
        U Expression { get; set; }
    }
}
