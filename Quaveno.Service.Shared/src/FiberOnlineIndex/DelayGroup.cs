/*
 * Describes a named delay group with its delay type, upper limit and last-edit details, plus the
 * selected DelayType object and two lists of DelayGroupParameter. Each setter stores the new value
 * and calls OnPropertyChanged only when it differs from the stored one, so reassigning the same
 * value is silent. Validation attributes mark Name, DelayType and UpperLimit as required and cap
 * Name at 50 characters.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [DataContract]
    public class DelayGroup : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        /// <summary>
        /// Nullable, so a group can exist without a numeric delay type, and Required flags a null
        /// value when data-annotation validation runs.
        /// </summary>
        private int? _delayType;
        private int _upperLimit;
        private int? _editedBy;
        private string _editedName;
        private DateTime _editedDateTime;
        /// <summary>
        /// Kept apart from the numeric DelayType, and neither setter updates the other, so the two
        /// can disagree unless callers set both.
        /// </summary>
        private DelayType _selectedDelayType;
        private IList<DelayGroupParameter> _delayGroupParameters;

        /// <summary>
        /// A second parameter list that is serialized alongside DelayGroupParameters; nothing in
        /// this class moves items between the two.
        /// </summary>
        private IList<DelayGroupParameter> _deletedDelayGroupParameters;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        /// <summary>
        /// MaxLength(50) lets validation reject a 51-character name, and Required rejects a null
        /// one.
        /// </summary>
        [Required]
        [DataMember]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                if (!string.Equals(_name, value, StringComparison.Ordinal))
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        [Required]
        [DataMember]
        public int? DelayType
        {
            get => _delayType;
            set
            {
                // This is a lifted comparison of int?, so null to null is no change, while null to
                // 0 or 0 to null counts as a change and notifies.
                if (_delayType != value)
                {
                    _delayType = value;
                    OnPropertyChanged(nameof(DelayType));
                }
            }
        }

        [Required]
        [DataMember]
        public int UpperLimit
        {
            get => _upperLimit;
            set
            {
                if (_upperLimit != value)
                {
                    _upperLimit = value;
                    OnPropertyChanged(nameof(UpperLimit));
                }
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // The getter returns the field, so this compares the stored value exactly as the
                // other setters do, with the same null rules as DelayType.
                if (EditedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged(nameof(EditedBy));
                }
            }
        }

        [DataMember]
        public string EditedName
        {
            get => _editedName;
            set
            {
                if (!string.Equals(_editedName, value, StringComparison.Ordinal))
                {
                    _editedName = value;
                    OnPropertyChanged(nameof(EditedName));
                }
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedDateTime;
            set
            {
                // Compares ticks only, so a timestamp that differs just in DateTimeKind is treated
                // as unchanged.
                if (!DateTime.Equals(_editedDateTime, value))
                {
                    _editedDateTime = value;
                    OnPropertyChanged(nameof(EditedTimestamp));
                }
            }
        }

        [DataMember]
        public DelayType SelectedDelayType
        {
            get => _selectedDelayType;
            set
            {
                // Static object.Equals is null-safe on either side and uses DelayType's own Equals
                // if it overrides it; otherwise it compares references.
                if (!Equals(_selectedDelayType, value))
                {
                    _selectedDelayType = value;
                    OnPropertyChanged(nameof(SelectedDelayType));
                }
            }
        }

        [DataMember]
        public IList<DelayGroupParameter> DelayGroupParameters
        {
            get => _delayGroupParameters;
            set
            {
                // For lists, Equals is normally reference identity, so a new list with the same
                // items still notifies. Adding or removing items in the existing list never passes
                // through this setter and raises nothing.
                if (!Equals(DelayGroupParameters, value))
                {
                    _delayGroupParameters = value;
                    OnPropertyChanged(nameof(DelayGroupParameters));
                }
            }
        }

        [DataMember]
        public IList<DelayGroupParameter> DeletedDelayGroupParameters
        {
            get => _deletedDelayGroupParameters;
            set
            {
                if (!Equals(DeletedDelayGroupParameters, value))
                {
                    _deletedDelayGroupParameters = value;
                    OnPropertyChanged(nameof(DeletedDelayGroupParameters));
                }
            }
        }

    }
}
