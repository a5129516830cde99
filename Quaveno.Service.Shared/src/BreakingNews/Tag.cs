/*
 * Holds one tag's display and limit settings as a data-contract model that raises change
 * notifications: each setter compares the new value with the current one and, only when they
 * differ, stores it and calls OnPropertyChanged, inherited from DataValidatingModel.
 * Interval1Value and Interval2Value show the two TimeSpan intervals as whole seconds for editing,
 * and their setters go through the TimeSpan properties so both names notify together.
 * Data-annotation attributes add length, required and display-label metadata, with labels taken
 * from the Strings resources. The seconds views and ShowOnlyDeviations are excluded from
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.BreakingNews
{
    /// <summary>
    ///     Tag general information
    /// </summary>
    [DataContract]
    public class Tag : DataValidatingModel
    {
        /// <summary>
        /// Backing fields for the properties below; the setters write them only after the equality
        /// check, so each stored change is paired with a notification.
        /// </summary>
        private int _id;
        private int _infoId;
        private int _tagId;
        private string _tagName;
        private byte _precision;
        private bool _showEngUnits;
        private bool _checkLimits;
        private bool _checkPerformanceKpi;
        private TimeSpan _interval1;
        private TimeSpan? _interval2;
        private bool _showDifference;
        private float _upperLimit;
        private float _lowerLimit;
        private DifferenceType _differenceType;
        private byte _order;
        private string _shortDescription;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private bool _useTagLimits;
        private float _lowerNormalLimit;
        private float _lowerSpecificationLimit;
        private float _upperNormalLimit;
        private float _upperSpecificationLimit;
        private bool _showOnlyDeviations;

        /// <summary>
        /// IsRequired = false lets a payload omit ID, in which case the field keeps its default of
        /// 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int ID
        {
            get => _id;
            set
            {
                // Returning early on an equal value stops OnPropertyChanged from firing on no-op
                // assignments; every setter in the class starts with this check.
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// IsRequired = true makes the data-contract serializer reject a payload that lacks InfoID;
        /// TagID, UpperLimit and LowerLimit are marked the same way.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int InfoID
        {
            get => _infoId;
            set
            {
                if (_infoId == value) return;

                _infoId = value;
                OnPropertyChanged(nameof(InfoID));
            }
        }

        /// <summary>
        /// The display label is looked up from the Strings.Tag resource rather than taken from the
        /// property name.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [DataMember(IsRequired = true)]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
        public int TagID
        {
            get => _tagId;
            set
            {
                if (_tagId == value) return;

                _tagId = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        /// <summary>
        /// Validation that reads these annotations limits TagName to 50 characters and treats an
        /// empty string as missing.
        /// </summary>
        [MaxLength(50), Required(AllowEmptyStrings = false)]
        [DataMember]
        [Display(Name = nameof(Strings.TagName), ResourceType = typeof(Strings))]
        public string TagName
        {
            get => _tagName;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" raises a
                // notification, while assigning null over null does not.
                if (string.Equals(_tagName, value, StringComparison.Ordinal)) return;

                _tagName = value;
                OnPropertyChanged(nameof(TagName));
            }
        }

        [DataMember]
        public byte Precision
        {
            get => _precision;
            set
            {
                if (_precision == value) return;

                _precision = value;
                OnPropertyChanged(nameof(Precision));
            }
        }

        [DataMember]
        public bool ShowEngUnits
        {
            get => _showEngUnits;
            set
            {
                if (_showEngUnits == value) return;

                _showEngUnits = value;
                OnPropertyChanged(nameof(ShowEngUnits));
            }
        }

        [DataMember]
        public bool CheckLimits
        {
            get => _checkLimits;
            set
            {
                if (_checkLimits == value) return;

                _checkLimits = value;
                OnPropertyChanged(nameof(CheckLimits));
            }
        }

        [DataMember]
        public bool CheckPerformanceKpi
        {
            get => _checkPerformanceKpi;
            set
            {
                if (_checkPerformanceKpi == value) return;

                _checkPerformanceKpi = value;
                OnPropertyChanged(nameof(CheckPerformanceKpi));
            }
        }

        [DataMember]
        public TimeSpan Interval1
        {
            get => _interval1;
            set
            {
                // Interval1Value is also notified because it has no field of its own and is
                // computed from this property.
                if (TimeSpan.Equals(_interval1, value)) return;

                _interval1 = value;
                OnPropertyChanged(nameof(Interval1Value));
                OnPropertyChanged(nameof(Interval1));
            }
        }

        [IgnoreDataMember]
        public int Interval1Value
        {
            // The cast truncates fractional seconds: an interval of 90.7 seconds reads as 90.
            get => (int)Interval1.TotalSeconds;
            set
            {
                // The check compares against the truncated getter, so if Interval1 is 90.7
                // seconds, assigning 90 changes nothing and the fraction stays.
                if (Interval1Value == value) return;

                // Assigning through Interval1 stores the field and raises both Interval1Value and
                // Interval1.
                Interval1 = TimeSpan.FromSeconds(value);
                OnPropertyChanged(nameof(Interval1Value));
            }
        }

        [DataMember]
        public TimeSpan? Interval2
        {
            get => _interval2;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against a value as different,
                // so clearing an already empty interval raises nothing.
                if (Nullable.Equals(Interval2, value)) return;

                _interval2 = value;
                OnPropertyChanged(nameof(Interval2Value));
                OnPropertyChanged(nameof(Interval2));
            }
        }

        [IgnoreDataMember]
        public int? Interval2Value
        {
            // A null interval reads as null here instead of 0, and set values are truncated to
            // whole seconds as with Interval1Value.
            get => (int?)Interval2?.TotalSeconds;
            set
            {
                if (Interval2Value == value) return;

                // Null clears the interval, while 45 stores a span of 45 seconds; the Interval2
                // setter raises both property names.
                Interval2 = value == null ? (TimeSpan?)null : TimeSpan.FromSeconds(value.Value);
                OnPropertyChanged(nameof(Interval2Value));
            }
        }

        [DataMember]
        public bool ShowDifference
        {
            get => _showDifference;
            set
            {
                if (_showDifference == value) return;

                _showDifference = value;
                OnPropertyChanged(nameof(ShowDifference));
            }
        }

        [DataMember(IsRequired = true)]
        public float UpperLimit
        {
            get => _upperLimit;
            set
            {
                // Float equality never holds for NaN, so assigning NaN always stores it and
                // notifies, even when the limit is already NaN.
                if (_upperLimit == value) return;

                _upperLimit = value;
                OnPropertyChanged(nameof(UpperLimit));
            }
        }

        [DataMember(IsRequired = true)]
        public float LowerLimit
        {
            get => _lowerLimit;
            set
            {
                if (_lowerLimit == value) return;

                _lowerLimit = value;
                OnPropertyChanged(nameof(LowerLimit));
            }
        }

        [DataMember]
        public DifferenceType DifferenceType
        {
            get => _differenceType;
            set
            {
                if (_differenceType == value) return;

                _differenceType = value;
                OnPropertyChanged(nameof(DifferenceType));
            }
        }

        [DataMember]
        public byte Order
        {
            get => _order;
            set
            {
                if (_order == value) return;

                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        /// <summary>
        /// Unlike TagName, ShortDescription has only a 50-character limit and no Required
        /// attribute, so null or empty passes.
        /// </summary>
        [MaxLength(50)]
        [DataMember]
        [Display(Name = nameof(Strings.ShortDescription), ResourceType = typeof(Strings))]
        public string ShortDescription
        {
            get => _shortDescription;
            set
            {
                if (string.Equals(_shortDescription, value, StringComparison.Ordinal)) return;

                _shortDescription = value;
                OnPropertyChanged(nameof(ShortDescription));
            }
        }

        [DataMember]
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

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a UTC and a local value
                // with the same ticks count as unchanged.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        public bool UseTagLimits
        {
            get => _useTagLimits;
            set
            {
                if (_useTagLimits == value) return;

                _useTagLimits = value;
                OnPropertyChanged(nameof(UseTagLimits));
            }
        }

        [DataMember]
        public float LowerNormalLimit
        {
            get => _lowerNormalLimit;
            set
            {
                if (_lowerNormalLimit == value) return;

                _lowerNormalLimit = value;
                OnPropertyChanged(nameof(LowerNormalLimit));
            }
        }

        [DataMember]
        public float LowerSpecificationLimit
        {
            get => _lowerSpecificationLimit;
            set
            {
                if (_lowerSpecificationLimit == value) return;

                _lowerSpecificationLimit = value;
                OnPropertyChanged(nameof(LowerSpecificationLimit));
            }
        }

        [DataMember]
        public float UpperNormalLimit
        {
            get => _upperNormalLimit;
            set
            {
                if (_upperNormalLimit == value) return;

                _upperNormalLimit = value;
                OnPropertyChanged(nameof(UpperNormalLimit));
            }
        }

        [DataMember]
        public float UpperSpecificationLimit
        {
            get => _upperSpecificationLimit;
            set
            {
                if (_upperSpecificationLimit == value) return;

                _upperSpecificationLimit = value;
                OnPropertyChanged(nameof(UpperSpecificationLimit));
            }
        }

        /// <summary>
        /// IgnoreDataMember keeps this flag out of the contract, so it is set only locally and a
        /// deserialized tag starts with false.
        /// </summary>
        [IgnoreDataMember]
        public bool ShowOnlyDeviations
        {
            get => _showOnlyDeviations;
            set
            {
                if (_showOnlyDeviations == value) return;

                _showOnlyDeviations = value;
                OnPropertyChanged(nameof(ShowOnlyDeviations));
            }
        }
    }
}
