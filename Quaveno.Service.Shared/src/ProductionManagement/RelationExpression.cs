using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;

namespace Quaveno.Service.Shared.ProductionManagement
{
    /// <summary>
    ///     Represents a relation expression
    /// </summary>
    public class RelationExpression : ExpressionBase, IRelationExpression
    {
        private string _relationUnit;
        /// <summary>
        /// The ratio starts at 1, so an unset relation maps input to output one to one.
        /// </summary>
        private float _relation = 1f;

        /// <summary>
        ///     Gets or sets a value for the relation field
        /// </summary>
        public float Relation
        {
            get => _relation;
            set
            {
                // Exact float comparison, as in the other expressions: only an exactly different
                // value notifies.
                if (_relation == value)
                    return;

                _relation = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        ///     Gets or sets a value for the relation unit
        /// </summary>
        [IgnoreDataMember]
        public string RelationUnit
        {
            get => _relationUnit;
            set
            {
                if (string.Equals(_relationUnit, value, StringComparison.Ordinal))
                    return;

                // As with the consistency unit, the write happens inside a
                // SuspendChangeNotifications(false) scope, which the using block always closes.
                using (SuspendChangeNotifications(false))
                {
                    _relationUnit = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets a relation type
        /// </summary>
        public override ConnectionType Type => ConnectionType.Factor;

        /// <summary>
        ///     Textual representation of the instance
        /// </summary>
        /// <returns>A <see cref="string" /> that represents the instance</returns>
        public override string ToString()
        {
            // Unlike the pulp expression, Priority is printed here without a percent sign.
            return $@"{GalraTec.Strings.Relation}: {Relation.ToString($@"F{((double?)Relation).GetNumberOfDisplayDecimalDigits(numberOfDecimalFields)}")} {RelationUnit}, {GalraTec.Strings.Priority}: {Priority}";
        }
    }
}
