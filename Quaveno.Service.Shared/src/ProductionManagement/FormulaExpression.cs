using System;

namespace Quaveno.Service.Shared.ProductionManagement
{
    /// <summary>
    ///     Represents an expression formula
    /// </summary>
    public class FormulaExpression : ExpressionBase, IFormulaExpression
    {
        private string _expression;

        /// <summary>
        ///     Gets or sets a value for the expression field
        /// </summary>
        public string Expression
        {
            get => _expression;
            set
            {
                // Ordinal comparison, so a difference only in letter case still counts as a
                // change. Setting null over null raises nothing.
                if (string.Equals(_expression, value, StringComparison.Ordinal))
                    return;

                _expression = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        ///     Gets a formula type
        /// </summary>
        public override ConnectionType Type => ConnectionType.Formula;

        /// <summary>
        ///     Textual representation of the instance
        /// </summary>
        /// <returns>A <see cref="string" /> that represents the instance</returns>
        public override string ToString()
        {
            // The formula text is shown exactly as stored. A null expression renders as empty
            // text.
            return $@"{GalraTec.Strings.Expression}: {Expression}, {GalraTec.Strings.Priority}: {Priority}";
        }
    }
}
