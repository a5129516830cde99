/*
 * Holds one serializable, change-notifying record that links a producing element and a tag, by
 * integer ID and display text, to a Criteria value, four optional float limits, a growth direction
 * and edit-audit fields. Every property follows the same pattern: a private backing field, and a
 * setter that returns early when the new value equals the stored one, and otherwise stores it and
 * calls the inherited OnPropertyChanged with the property's name. Only members marked DataMember
 * take part in data-contract serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;


namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class ProducingConstraint : DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// The setter compares against this field, so assigning the current ID stores nothing and
        /// raises no notification.
        /// </summary>
        private int _id;
        [Display(AutoGenerateField = false), DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                // This name is a string literal rather than nameof, so renaming the property means
                // editing this text by hand to keep notifications matching.
                OnPropertyChanged("ID");
            }
        }

        private int _producingElementID;
        /// <summary>
        /// AutoGenerateField = false keeps the raw ID out of generated UI fields. The
        /// ProducingElement text below shares the same display label and is the one shown.
        /// </summary>
        [Display(Name = nameof(Strings.ProducingElements), ResourceType = typeof(Strings), AutoGenerateField = false), DataMember]
        [Required]
        public int ProducingElementID
        {
            get => _producingElementID;
            set
            {
                if (_producingElementID == value)
                    return;

                _producingElementID = value;
                // This is also a hand-written literal, which must be kept in step with the
                // property name.
                OnPropertyChanged("ProducingElementID");
            }
        }

        private string _producingElement;
        [Display(Name = nameof(Strings.ProducingElements), ResourceType = typeof(Strings)), DataMember]
        public string ProducingElement
        {
            get => _producingElement;
            set
            {
                // The ordinal comparison makes case-only edits count as changes, for example
                // "Press" to "press". Null equals null, but null and "" differ, so either swap
                // notifies.
                if (String.Equals(_producingElement, value, StringComparison.Ordinal))
                    return;

                _producingElement = value;
                OnPropertyChanged("ProducingElement");
            }
        }

        private int _tagID;
        /// <summary>
        /// Like ProducingElementID, the tag's numeric key is hidden from generated fields, and the
        /// Tag string carries the visible label.
        /// </summary>
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings), AutoGenerateField = false), DataMember]
        [Required]
        public int TagID
        {
            get => _tagID;
            set
            {
                if (_tagID == value)
                    return;

                _tagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        private string _tag;
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings)), DataMember]
        public string Tag
        {
            get => _tag;
            set
            {
                if (String.Equals(_tag, value, StringComparison.Ordinal))
                    return;

                _tag = value;
                OnPropertyChanged(nameof(Tag));
            }
        }

        private bool _useTagLimits = false;
        [Display(Name = nameof(Strings.UseTagLimits), ResourceType = typeof(Strings)), DataMember]
        [Required]
        public bool UseTagLimits
        {
            get => _useTagLimits;
            set
            {
                if (_useTagLimits == value)
                    return;

                _useTagLimits = value;
                OnPropertyChanged(nameof(UseTagLimits));
            }
        }

        /// <summary>
        /// The default is Boolean, so a new instance has a defined criteria before anything is
        /// assigned.
        /// </summary>
        private Criteria _criteria = Criteria.Boolean;
        [Display(Name = nameof(Strings.Criteria), ResourceType = typeof(Strings)), DataMember]
        [Required]
        public Criteria Criteria
        {
            get => _criteria;
            set
            {
                if (_criteria == value)
                    return;

                _criteria = value;
                OnPropertyChanged(nameof(Criteria));
            }
        }

        /// <summary>
        /// The normal limits default to 0 and 100, and the specification limits default to the same
        /// values. Nothing in this class checks that a lower limit stays at or below its upper
        /// limit.
        /// </summary>
        private float? _lowerNormalLimit = 0;
        [Display(Name = nameof(Strings.LowerNormalLimit), ResourceType = typeof(Strings)), DataMember]
        public float? LowerNormalLimit
        {
            get => _lowerNormalLimit;
            set
            {
                // Nullable.Equals treats two nulls as equal, but null and 0 as different, so
                // clearing a limit of 0 still notifies. Because float.Equals treats NaN as equal
                // to NaN, assigning NaN twice notifies only once.
                if (Nullable.Equals(LowerNormalLimit, value))
                    return;

                _lowerNormalLimit = value;
                OnPropertyChanged(nameof(LowerNormalLimit));
            }
        }

        private float? _upperNormalLimit = 100;
        [Display(Name = nameof(Strings.UpperNormalLimit), ResourceType = typeof(Strings)), DataMember]
        public float? UpperNormalLimit
        {
            get => _upperNormalLimit;
            set
            {
                // The check reads the property getter rather than the field. It returns the same
                // value, so the behavior matches the other setters.
                if (Nullable.Equals(UpperNormalLimit, value))
                    return;

                _upperNormalLimit = value;
                OnPropertyChanged(nameof(UpperNormalLimit));
            }
        }

        private float? _lowerSpecificationLimit = 0;
        [Display(Name = nameof(Strings.LowerSpecificationLimit), ResourceType = typeof(Strings)), DataMember]
        public float? LowerSpecificationLimit
        {
            get => _lowerSpecificationLimit;
            set
            {
                if (Nullable.Equals(LowerSpecificationLimit, value))
                    return;

                _lowerSpecificationLimit = value;
                OnPropertyChanged(nameof(LowerSpecificationLimit));
            }
        }

        private float? _upperSpecificationLimit = 100;
        [Display(Name = nameof(Strings.UpperSpecificationLimit), ResourceType = typeof(Strings)), DataMember]
        public float? UpperSpecificationLimit
        {
            get => _upperSpecificationLimit;
            set
            {
                if (Nullable.Equals(UpperSpecificationLimit, value))
                    return;

                _upperSpecificationLimit = value;
                OnPropertyChanged(nameof(UpperSpecificationLimit));
            }
        }

        private GrowthDirection _canIncreaseDecrease = GrowthDirection.IncreaseOrDecrease;

        /// <summary>
        /// StringEnumConverter makes Json.NET write this enum by its member name, for example
        /// "IncreaseOrDecrease", instead of its numeric value. Renaming enum members therefore
        /// changes the JSON.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [Display(Name = nameof(Strings.CanIncreaseDecrease), ResourceType = typeof(Strings)), DataMember]
        [Required]
        public GrowthDirection CanIncreaseDecrease
        {
            get => _canIncreaseDecrease;
            set
            {
                if (_canIncreaseDecrease == value)
                    return;

                _canIncreaseDecrease = value;
                OnPropertyChanged(nameof(CanIncreaseDecrease));
            }
        }

        /// <summary>
        /// EditedBy holds the editor's numeric key. EditedByName holds the matching display text
        /// under the same label.
        /// </summary>
        private int _editedBy;
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings)), DataMember]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        private string _editedByName;
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings)), DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        private DateTime _editedTimestamp;

        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings)), DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only. Assigning the same instant with a different
                // Kind, such as Utc versus Local, is treated as no change, so the new Kind is not
                // stored.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        private Guid _producingElementUniqueIdentificator;
        /// <summary>
        /// IgnoreDataMember leaves this Guid out of data-contract serialization. It exists only in
        /// memory and comes back as Guid.Empty after a round trip.
        /// </summary>
        [IgnoreDataMember]
        public Guid ProducingElementUniqueID
        {
            get => _producingElementUniqueIdentificator;
            set
            {
                if (_producingElementUniqueIdentificator == value)
                    return;

                _producingElementUniqueIdentificator = value;
                OnPropertyChanged(nameof(ProducingElementUniqueID));
            }
        }
    }
}
