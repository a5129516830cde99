using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProductionManagement
{
    /// <summary>
    ///     Represents a pulp expression
    /// </summary>
    public class PulpExpression : ExpressionBase, IPulpExpression
    {
        private float _losses;
        private string _consistencyUnit;
        /// <summary>
        /// Starts at 0.1 rather than zero so a new instance already satisfies the
        /// GreaterThanDefault rule on Consistency.
        /// </summary>
        private float _consistency = 0.1f;

        /// <summary>
        ///     Gets or sets a value for the consistency field
        /// </summary>
        [GreaterThanDefault(nameof(Consistency))]
        public float Consistency
        {
            get => _consistency;
            set
            {
                // Exact float comparison: only a value that differs exactly raises a notification.
                // Assigning the same number again is a no-op.
                if (_consistency == value)
                    return;

                _consistency = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        ///     Gets or sets a value for the loss
        /// </summary>
        public float Losses
        {
            get => _losses;
            set
            {
                if (_losses == value)
                    return;

                _losses = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        ///     Gets or sets a value for the consistency unit
        /// </summary>
        [IgnoreDataMember]
        public string ConsistencyUnit
        {
            get => _consistencyUnit;
            set
            {
                if (string.Equals(_consistencyUnit, value, StringComparison.Ordinal))
                    return;

                // The unit is written inside a SuspendChangeNotifications(false) scope. The using
                // block ends that scope even if the notification throws.
                using (SuspendChangeNotifications(false))
                {
                    _consistencyUnit = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets a consistency type
        /// </summary>
        public override ConnectionType Type => ConnectionType.Consistency;

        /// <summary>
        ///     Textual representation of the instance
        /// </summary>
        /// <returns>A <see cref="string" /> that represents the instance</returns>
        public override string ToString()
        {
            // Consistency uses the "F" format, which has no group separators, while Losses uses
            // "N", which has them. Both take their digit count from numberOfDecimalFields.
            // Priority is shown with a percent sign.
            return $@"{GalraTec.Strings.Consistency}: {Consistency.ToString($@"F{((double?)Consistency).GetNumberOfDisplayDecimalDigits(numberOfDecimalFields)}")} {ConsistencyUnit}, {GalraTec.Strings.Losses}: {Losses.ToString($@"N{((double?)Losses).GetNumberOfDisplayDecimalDigits(numberOfDecimalFields)}")}, {GalraTec.Strings.Priority}: {Priority} %";
        }

        public override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Only Consistency has a validation rule, so only a change to it triggers
            // revalidation. Validation runs before listeners are notified.
            if (propertyName.Equals(nameof(Consistency)))
                ValidateProperty(nameof(Consistency));

            base.OnPropertyChanged(propertyName);
        }
    }
}
