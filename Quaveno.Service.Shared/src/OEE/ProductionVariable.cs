/*
 * Models one production variable as a change-notifying object, holding keys to a production and a
 * tag performance entry, an impact value, a tag, a variable type, optional minimum and maximum
 * limits, three on/off flags and an edit stamp. Each setter returns early when the new value
 * equals the stored one. Only a real change calls OnPropertyChanged from DataValidatingModel,
 * passing the property's own name. No property reads another, so callers may set them in any
 * order.
 */
using System;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.OEE.Enums;

namespace Quaveno.Service.Shared.OEE
{
    public class ProductionVariable : DataValidatingModel
    {

        #region KEY

        /// <summary>
        /// The IsEnabled backing field starts as false, so assigning true here goes through the
        /// setter and calls OnPropertyChanged during construction. UseForManagement and
        /// UseToOverview get true from field initializers instead, with no call.
        /// </summary>
        public ProductionVariable()
        {
            IsEnabled = true;
        }

        private int _id;
        public int ID
        {
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
            get => _id;
        }


        private int _productionId;
        public int ProductionID
        {
            set
            {
                if (_productionId == value) return;

                _productionId = value;
                OnPropertyChanged(nameof(ProductionID));
            }
            get => _productionId;
        }

        private int _tagPerformanceId;
        public int TagPerformanceID
        {
            set
            {
                if (_tagPerformanceId == value) return;

                _tagPerformanceId = value;
                OnPropertyChanged(nameof(TagPerformanceID));
            }
            get => _tagPerformanceId;
        }
        
        private int _impact;
        public int Impact
        {
            set
            {
                if (_impact == value) return;

                _impact = value;
                OnPropertyChanged(nameof(Impact));
            }
            get => _impact;
        }

        private SimpleTagInfo _tag;
        public SimpleTagInfo Tag
        {
            set
            {
                // object.Equals compares by reference unless SimpleTagInfo overrides Equals.
                // Replacing null with null makes no call.
                if (Equals(_tag, value)) return;

                _tag = value;
                OnPropertyChanged(nameof(Tag));
            }
            get => _tag;
        }

        #endregion
        #region EDIT STAMP

        private int _editedBy;
        public int EditedBy
        {
            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
            get => _editedBy;
        }

        private DateTime _editedTimestamp;
        public DateTime EditedTimestamp
        {
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a value that differs
                // only in Kind counts as unchanged and is not stored.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
            get => _editedTimestamp;
        }

        #endregion


        private MPA_ProductionVariableType _mpaProductionVariableType;
        public MPA_ProductionVariableType VariableType
        {
            set
            {
                if (_mpaProductionVariableType == value) return;

                _mpaProductionVariableType = value;
                OnPropertyChanged(nameof(VariableType));
            }
            get => _mpaProductionVariableType;
        }

        /// <summary>
        /// Backs IsEnabled despite its name, and is the only state behind that property.
        /// </summary>
        private bool _isActive;
        public bool IsEnabled
        {
            set
            {
                if (_isActive == value) return;

                _isActive = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
            get => _isActive;
        }

        /// <summary>
        /// This is the minimum limit of the input parameter value.
        /// </summary>
        private float? _minValue;
        public float? MinValue
        {
            set
            {
                // Equals on the boxed nullable floats treats null and null as equal, and unlike ==
                // it also treats NaN and NaN as equal, so re-assigning either makes no call. Going
                // from null to 0 counts as a change.
                if (Equals(MinValue, value)) return;

                _minValue = value;
                OnPropertyChanged(nameof(MinValue));
            }
            get => _minValue;
        }

        /// <summary>
        /// This is the maximum limit of the input parameter value.
        /// </summary>
        private float? _maxValue;
        public float? MaxValue
        {
            set
            {
                // Uses the same comparison as MinValue. The two limits are stored independently,
                // and neither setter looks at the other limit.
                if (Equals(MaxValue, value)) return;

                _maxValue = value;
                OnPropertyChanged(nameof(MaxValue));
            }
            get => _maxValue;
        }

        /// <summary>
        /// Initialized to true without a notification, so only a later change to false calls
        /// OnPropertyChanged.
        /// </summary>
        private bool _useForManagement = true;
        public bool UseForManagement
        {
            set
            {
                if (_useForManagement == value) return;

                _useForManagement = value;
                OnPropertyChanged(nameof(UseForManagement));
            }
            get => _useForManagement;
        }

        private bool _useToOverview = true;
        public bool UseToOverview
        {
            set
            {
                if (_useToOverview == value) return;

                _useToOverview = value;
                OnPropertyChanged(nameof(UseToOverview));
            }
            get => _useToOverview;
        }


    }
}
