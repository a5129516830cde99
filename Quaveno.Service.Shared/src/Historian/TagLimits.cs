/*
 * Stores one edited set of limits for a tag, carrying an int ID. The limits are normal and
 * specification bounds, with an optional grade detail, a target kind and an entry type. It also
 * holds a comment and who edited it and when. Validation and display metadata sit on the
 * properties as DataAnnotations, with labels looked up on the Strings resource type. Each setter
 * stores a new value and calls OnPropertyChanged only when it differs from the old one. It derives
 * from DataValidatingModel and declares IEntity<int>.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// DataMember orders run 1 to 7 and then 9 to 14. The serializer only sorts by Order, so a
    /// member later given Order 8 would sit between UpperSpecificationLimit and GradeDetailID.
    /// </summary>
    [DataContract]
    public class TagLimits : DataValidatingModel, IEntity<int>
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _LowerNormalLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _UpperNormalLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _LowerSpecificationLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _UpperSpecificationLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _GradeDetailID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagLimitsTarget _Target;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LimitEntryType _EntryType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Comment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        #endregion

        #region Properties

        [DataMember(Order = 1)]
        public int ID
        {
            get => _ID;
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Display takes Name as the name of a property on Strings, so the label shown is the
        /// resource string Strings.Tag rather than the literal text; nameof keeps that name checked
        /// at compile time.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
        [DataMember(Order = 2)]
        public int TagID
        {
            get => _TagID;
            set
            {
                if (_TagID == value) return;
                _TagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        [Required]
        [Display(Name = nameof(Strings.Timestamp), ResourceType = typeof(Strings))]
        [DataMember(Order = 3)]
        public DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a change of Kind alone is not stored.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        /// <summary>
        /// The setters accept any double, including values that put a lower limit above its upper
        /// one.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.LowerNormalLimit), ResourceType = typeof(Strings))]
        [DataMember(Order = 4)]
        public double LowerNormalLimit
        {
            get => _LowerNormalLimit;
            set
            {
                // Doubles use ==, so 0.0 assigned over -0.0 counts as equal and is ignored. NaN
                // never equals NaN, so re-assigning NaN notifies each time.
                if (_LowerNormalLimit == value) return;
                _LowerNormalLimit = value;
                OnPropertyChanged(nameof(LowerNormalLimit));
            }
        }

        [Required]
        [Display(Name = nameof(Strings.UpperNormalLimit), ResourceType = typeof(Strings))]
        [DataMember(Order = 5)]
        public double UpperNormalLimit
        {
            get => _UpperNormalLimit;
            set
            {
                if (_UpperNormalLimit == value) return;
                _UpperNormalLimit = value;
                OnPropertyChanged(nameof(UpperNormalLimit));
            }
        }

        [Display(Name = nameof(Strings.LowerSpecificationLimit), ResourceType = typeof(Strings))]
        [DataMember(Order = 6)]
        public double LowerSpecificationLimit
        {
            get => _LowerSpecificationLimit;
            set
            {
                if (_LowerSpecificationLimit == value) return;
                _LowerSpecificationLimit = value;
                OnPropertyChanged(nameof(LowerSpecificationLimit));
            }
        }

        [Required]
        [Display(Name = nameof(Strings.UpperSpecificationLimit), ResourceType = typeof(Strings))]
        [DataMember(Order = 7)]
        public double UpperSpecificationLimit
        {
            get => _UpperSpecificationLimit;
            set
            {
                if (_UpperSpecificationLimit == value) return;
                _UpperSpecificationLimit = value;
                OnPropertyChanged(nameof(UpperSpecificationLimit));
            }
        }

        /// <summary>
        /// GradeDetailID is nullable: null against null returns early, while null against a value
        /// notifies.
        /// </summary>
        [Display(Name = nameof(Strings.GradeDetail), ResourceType = typeof(Strings))]
        [DataMember(Order = 9)]
        public int? GradeDetailID
        {
            get => _GradeDetailID;
            set
            {
                if (_GradeDetailID == value) return;
                _GradeDetailID = value;
                OnPropertyChanged(nameof(GradeDetailID));
            }
        }

        /// <summary>
        /// Target here is a TagLimitsTarget value compared with ==, unlike the double Target in
        /// TargetGeneratorLimit.
        /// </summary>
        [Display(Name = nameof(Strings.Target), ResourceType = typeof(Strings))]
        [DataMember(Order = 10)]
        public TagLimitsTarget Target
        {
            get => _Target;
            set
            {
                if (_Target == value) return;
                _Target = value;
                OnPropertyChanged(nameof(Target));
            }
        }

        [Display(Name = nameof(Strings.LimitType), ResourceType = typeof(Strings))]
        [DataMember(Order = 11)]
        public LimitEntryType EntryType
        {
            get => _EntryType;
            set
            {
                if (_EntryType == value) return;
                _EntryType = value;
                OnPropertyChanged(nameof(EntryType));
            }
        }

        /// <summary>
        /// MaxLength(50) is checked by DataAnnotations validation, not by the setter. A
        /// 60-character comment is stored and notified, and it fails only when the model is
        /// validated. A null comment passes MaxLength.
        /// </summary>
        [MaxLength(50)]
        [Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        [DataMember(Order = 12)]
        public string Comment
        {
            get => _Comment;
            set
            {
                // Ordinal comparison counts case and every character, and null differs from an
                // empty string.
                if (string.Equals(_Comment, value, StringComparison.Ordinal)) return;

                _Comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        /// <summary>
        /// EditedByName has a label but no Required or length attribute, so a null or long name
        /// passes validation.
        /// </summary>
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember(Order = 13)]
        public string EditedByName
        {
            get => _EditedByName;
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        [DataMember(Order = 14)]
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set
            {
                // Compares ticks only, as Timestamp does.
                if (DateTime.Equals(_EditedTimestamp, value)) return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion
    }
}
