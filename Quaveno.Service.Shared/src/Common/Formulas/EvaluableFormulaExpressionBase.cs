using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common.Formulas
{
    /// <summary>
    /// Evaluable formula sample produced when user test the expression
    /// </summary>
    [DataContract]
    public class EvaluableFormulaExpressionBase<ParamterType> : DataValidatingModel
        where ParamterType : class, IFormulaParameterBase
    {
        #region Brokered properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string expression;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<ParamterType> parameters;

        #endregion Brokered properties

        #region Public Properties

        /// <summary>
        /// Evaluable formula sample formula expression
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false)]
        public string Expression
        {
            get => expression;
            set
            {
                // Ordinal comparison means a change in case alone still counts as a change and
                // raises a notification.
                if (string.Equals(expression, value, StringComparison.Ordinal)) return;
                expression = value;
                OnPropertyChanged(nameof(Expression));
            }
        }

        /// <summary>
        /// Evaluable formula sample parameters. Represents the sample values of selected parameters in the formula
        /// </summary>
        [DataMember]
        public IList<ParamterType> Parameters
        {
            get => parameters;
            set
            {
                // Equals compares list references here, so changing items inside the same list
                // raises no notification; only assigning another list does.
                if (Equals(Parameters, value)) return;
                parameters = value;
                OnPropertyChanged(nameof(Parameters));
            }
        }

        #endregion Public Properties
    }
}
