using System;
using System.Reactive.Linq;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Core.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.CheckList;

namespace Quaveno.Service.Shared.Core.Common
{
    /// <summary>
    /// Summary row for one problem kind: its name, risk, alert count and share; RiskStatus is
    /// derived from Risk.
    /// </summary>
    public class ProblemFoundItem : DataValidatingModel
    {
        #region Fields

        private string _itemName;
        private float _risk;
        private int _totalCount;
        private double _percentage;

        #endregion

        /// <summary>
        /// Gets the item name.
        /// </summary>
        /// <value>Type: <see cref="System.String"/>.</value>
        public String ItemName
        {
            get { return _itemName; }
            set
            {
                if (string.Equals(_itemName, value, StringComparison.Ordinal)) return;

                _itemName = value;
                OnPropertyChanged("ItemName");

            }
        }

        /// <summary>
        /// Gets the risk percentage.
        /// </summary>
        /// <value>Type: <see cref="System.Single"/>.</value>
        public float Risk
        {
            get { return _risk; }
            set
            {
                // Exact float comparison; a NaN risk always notifies.
                if (_risk == value) return;

                _risk = value;
                // RiskStatus has no setter, so it must be announced here whenever Risk changes or
                // bound views keep the old status.
                OnPropertyChanged("RiskStatus");
                OnPropertyChanged("Risk");
            }
        }

        public RiskFactorStatus RiskStatus
        {
            get
            {
                // Recomputed on every read from Risk, so it can never drift from it.
                return RiskStatusExtension.ToInspectionRiskStatus(this.Risk);
            }
        }

        /// <summary>
        /// Gets the total count of problem found alert.
        /// </summary>
        /// <value>Type: <see cref="System.Int32"/>.</value>
        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                if (_totalCount .Equals(value)) return;

                _totalCount = value;
                OnPropertyChanged("TotalCount");
            }
        }

        /// <summary>
        /// Gets the problem found alert count percentage.
        /// </summary>
        /// <value>Type: <see cref="System.Double"/>.</value>
        public double Percentage
        {
            get { return _percentage; }
            set
            {
                // Exact double comparison, same rule as Risk.
                if (_percentage == value) return;

                _percentage = value;
                OnPropertyChanged("Percentage");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is the default.
        /// </summary>
        public bool IsDefault
        {
            get { return _isDefault; }
            set 
            {
                if (_isDefault .Equals(value)) return;

                _isDefault = value;
                OnPropertyChanged("IsDefault");
            }
        }
        private bool _isDefault;
    }
}
