/*
 * Holds a formula expression string, its list of typed parameters and the evaluation result. Each
 * setter raises the inherited OnPropertyChanged only when the new value differs from the stored
 * one. The parameter type is limited to classes implementing IFormulaParameterBase, the interface
 * that FormulaExtensions.GetActionResult switches on. FormulaExpressionEvaluationResult carries
 * the single double produced by an evaluation.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Core.TagExpressionEvaluator;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common.Formulas
{
    /// <summary>
    /// Expression base container for production management fomula and alarm definition
    /// </summary>
    [DataContract]
    public class ExpressionContainerBase<ParamterType> : DataValidatingModel, IExpressionDto<ParamterType>
        where ParamterType : class, IFormulaParameterBase
    {
        #region Brokered properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string expression;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.IList<ParamterType> expressionParameters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FormulaExpressionEvaluationResult evaluationResult;

        #endregion Brokered properties

        #region Public Properties

        /// <summary>
        /// Expression of the expression container
        /// </summary>
        [DataMember]
        public string Expression
        {
            get => expression;
            set
            {
                // Ordinal comparison makes a case-only change in the expression text count as a
                // change.
                if (string.Equals(expression, value, StringComparison.Ordinal)) return;
                expression = value;
                OnPropertyChanged(nameof(Expression));
            }
        }

        /// <summary>
        /// Expression Parameter List of the expression container
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IList<ParamterType> ExpressionParameters
        {
            get => expressionParameters;
            set
            {
                // For a List<T>, this Equals is reference identity. Assigning a new list with the
                // same items notifies, while adding to or removing from the current list raises
                // nothing.
                if (Equals(ExpressionParameters, value)) return;
                expressionParameters = value;
                OnPropertyChanged(nameof(ExpressionParameters));
            }
        }

        /// <summary>
        /// Resuult of the expression evaluation
        /// </summary>
        [DataMember]
        public FormulaExpressionEvaluationResult EvaluationResult
        {
            get => evaluationResult;
            set
            {
                // FormulaExpressionEvaluationResult does not override Equals, so two results
                // holding the same Result double still count as different and notify.
                if (Equals(evaluationResult, value)) return;
                evaluationResult = value;
                OnPropertyChanged(nameof(EvaluationResult));
            }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Expression Evaluation Result
    /// </summary>
    public class FormulaExpressionEvaluationResult : ITagEvaluationResult
    {
        /// <summary>
        /// Result double value of the evaluation
        /// </summary>
        public double Result { get; set; }
    }
}
