/*
 * Holds a list of expressions of type T, each with parameters of type U and an expression of type
 * V.
 */
using System.Collections.Generic;
using NotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;

namespace Quaveno.Service.Shared.Common.Formulas
{
    public interface IExpressionContainer<T, U, V> where T: class, IExpression<U, V> 
                                                   where U: class, IFormulaParameterBase
    {
        IList<T> Expressions { get; set; }
    }
}
