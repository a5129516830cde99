/*
 * Models one parameter of a factor as a change-notifying data contract, with IDs, an optional tag
 * ID, edit audit fields, a selected parameter type, tag info and a series of tag values. MinRange
 * and MaxRange return a stored override when one is set and otherwise fall back to the tag's
 * EngLow and EngHigh. Only the override fields are serialized, and the Tag setter calls
 * OnPropertyChanged for both ranges as well as for Tag, since their fallback values depend on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [System.Runtime.Serialization.DataContract]
    public class FactorParameter : Ralronix.Domain.Common.DataValidatingModel
    {
        private int _parameterId;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int ParameterID
        {
            get => _parameterId;

            set
            {
                if (_parameterId == value) return;

                _parameterId = value;
                OnPropertyChanged(nameof(ParameterID));
            }
        }
        private int _factorId;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int FactorID
        {
            get => _factorId;

            set
            {
                if (_factorId == value) return;

                _factorId = value;
                OnPropertyChanged(nameof(FactorID));
            }
        }
        private int _parameterTypeID;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int ParameterTypeID
        {
            get => _parameterTypeID;

            set
            {
                if (_parameterTypeID == value) return;

                _parameterTypeID = value;
                OnPropertyChanged(nameof(ParameterTypeID));
            }
        }
        /// <summary>
        /// Nullable but Required, so a null TagID fails DataAnnotations validation.
        /// </summary>
        private int? _tagId;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int? TagID
        {
            get => _tagId;

            set
            {
                if ((_tagId).Equals(value)) return;

                _tagId = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        #region Added for motorvariation to be able to override defaults

        /// <summary>
        /// The DataMember sits on the private field under the public name MinRange while the
        /// property is marked IgnoreDataMember, so the contract member keeps the name MinRange but
        /// carries only the override.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = nameof(MinRange))]
        private double? _minRange;
        [System.Runtime.Serialization.IgnoreDataMember]
		[Required]
        public double? MinRange
        {
            // Serialization uses the stored override, so the fallback value is not saved as one.
            get => _minRange ?? Tag?.EngLow; 
            // The setter compares against the stored override, not the fallback: with no override
            // and Tag.EngLow 0, setting MinRange to 0 still stores 0 as an override and calls
            // OnPropertyChanged; setting null clears it and reads fall back to Tag.EngLow again.
            set
            {
                if ((_minRange).Equals(value)) return;

                _minRange = value;
                OnPropertyChanged(nameof(MinRange));
            }
        }

        [System.Runtime.Serialization.DataMember(Name = nameof(MaxRange))]
        private double? _maxRange;
        [System.Runtime.Serialization.IgnoreDataMember]
		[Required]
        public double? MaxRange
        {
            // If Tag is null the null-conditional yields null, so MaxRange reads null when neither
            // an override nor a tag is present.
            get => _maxRange ?? Tag?.EngHigh;
            set
            {
                if ((_maxRange).Equals(value)) return;

                _maxRange = value;
                OnPropertyChanged(nameof(MaxRange));
            }
        }

        #endregion

        private int _editedBy;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int EditedBy
        {
            get => _editedBy;

            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        private string _editedName;
        [System.Runtime.Serialization.DataMember]
        public string EditedName
        {
            get => _editedName;

            set
            {
                if (string.Equals(_editedName, value, StringComparison.Ordinal)) return;

                _editedName = value;
                OnPropertyChanged(nameof(EditedName));
            }
        }
        private DateTime _editedTimestamp;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;

            set
            {
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }


        private ParameterType _selectedParameterType;
        [System.Runtime.Serialization.DataMember]
        public ParameterType SelectedParameterType
        {
            get => _selectedParameterType;

            set
            {
                if (Equals(_selectedParameterType, value)) return;

                _selectedParameterType = value;
                OnPropertyChanged(nameof(SelectedParameterType));
            }
        }

        /// <summary>
        /// Starts as an empty SimpleTagInfo, so the range fallbacks read its default values until
        /// another tag is assigned.
        /// </summary>
        private Configuration.SimpleTagInfo _tag = new Configuration.SimpleTagInfo();
        [System.Runtime.Serialization.DataMember]
        public Configuration.SimpleTagInfo Tag
        {
            get => _tag;

            set
            {
                if (Equals(_tag, value)) return;

                _tag = value;
                // Called for MinRange and MaxRange too because their fallbacks read Tag; overrides
                // already stored are kept, so a new tag does not replace them.
                OnPropertyChanged(nameof(MinRange));
                OnPropertyChanged(nameof(MaxRange));
                OnPropertyChanged(nameof(Tag));
            }
        }

        /// <summary>
        /// Starts empty and is compared by reference, so appending values to the current list calls
        /// no OnPropertyChanged.
        /// </summary>
        private List<double> _tagTimeSeries = new List<double>();
        [System.Runtime.Serialization.DataMember]
        public List<double> TagTimeSeries
        {
            get => _tagTimeSeries;

            set
            {
                if (Equals(_tagTimeSeries, value)) return;

                _tagTimeSeries = value;
                OnPropertyChanged(nameof(TagTimeSeries));
            }
        }


    }
}
