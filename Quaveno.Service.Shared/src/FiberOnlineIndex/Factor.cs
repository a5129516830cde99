/*
 * Models one factor as a change-notifying object: its IDs, type, description, order, window, edit
 * audit fields, its delay group, and two lists of FactorParameter. Each setter compares the new
 * value with the stored one and calls OnPropertyChanged only when they differ. Raw IDs
 * (FactorType, DelayGroupID) sit beside selected objects (SelectedFactorType, SelectedDelayGroup)
 * with no link between them, so code that sets one side must set the other itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    public class Factor : Ralronix.Domain.Common.DataValidatingModel
    {
        private int _factorId;
        [System.Runtime.Serialization.DataMember]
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
        private int _foxId;
        [System.Runtime.Serialization.DataMember]
        public int FoxID
        {
            get => _foxId;

            set
            {
                if (_foxId == value) return;

                _foxId = value;
                OnPropertyChanged(nameof(FoxID));
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt;.Equals treats two nulls as equal and null against a value as
        /// different, so changing 5 to null calls OnPropertyChanged once and assigning null again
        /// does nothing.
        /// </summary>
        private int? _factorType;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int? FactorType
        {
            get => _factorType;

            set
            {
                if ((_factorType).Equals(value)) return;

                _factorType = value;
                OnPropertyChanged(nameof(FactorType));
            }
        }
        /// <summary>
        /// MaxLength(50) limits Description to 50 characters when validated; the setter itself
        /// stores any length, including null.
        /// </summary>
        private string _description;
        [System.Runtime.Serialization.DataMember]
		[MaxLength(50)]
        public string Description
        {
            get => _description;

            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// A byte, so Order ranges from 0 to 255, or null.
        /// </summary>
        private byte? _order;
        [System.Runtime.Serialization.DataMember]
        public byte? Order
        {
            get => _order;

            set
            {
                if ((_order).Equals(value)) return;

                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }
        /// <summary>
        /// Window and FactorType are nullable but Required, so under DataAnnotations validation
        /// they fail while null; FactorID and FoxID carry no such check and default to 0.
        /// </summary>
        private int? _window;
        [System.Runtime.Serialization.DataMember]
		[Required]
        public int? Window
        {
            get => _window;

            set
            {
                if ((_window).Equals(value)) return;

                _window = value;
                OnPropertyChanged(nameof(Window));
            }
        }
        private int? _editedById;
        [System.Runtime.Serialization.DataMember]
        public int? EditedBy
        {
            get => _editedById;

            set
            {
                if ((_editedById).Equals(value)) return;

                _editedById = value;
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
        /// <summary>
        /// Nullable here, unlike the required non-null EditedTimestamp of FactorParameter, so it
        /// can stay unset at null.
        /// </summary>
        private DateTime? _editedTimestamp;
        [System.Runtime.Serialization.DataMember]
        public DateTime? EditedTimestamp
        {
            get => _editedTimestamp;

            set
            {
                if ((_editedTimestamp).Equals(value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        private int? _delayGroupId;
        [System.Runtime.Serialization.DataMember]
        public int? DelayGroupID
        {
            get => _delayGroupId;

            set
            {
                if ((_delayGroupId).Equals(value)) return;

                _delayGroupId = value;
                OnPropertyChanged(nameof(DelayGroupID));
            }
        }

        /// <summary>
        /// Null until assigned, unlike the two lists which start empty, so readers must check it
        /// before use.
        /// </summary>
        private FactorType _selectedFactorType;
        [System.Runtime.Serialization.DataMember]
        public FactorType SelectedFactorType
        {
            get => _selectedFactorType;

            set
            {
                if (Equals(_selectedFactorType, value)) return;

                _selectedFactorType = value;
                OnPropertyChanged(nameof(SelectedFactorType));
            }
        }
        /// <summary>
        /// Both lists start empty and their setters compare by reference, so Add or Remove on the
        /// current list calls no OnPropertyChanged; only assigning a different list instance does.
        /// </summary>
        private IList<FactorParameter> _factorParameters = new List<FactorParameter>();
        [System.Runtime.Serialization.DataMember]
        public IList<FactorParameter> FactorParameters
        {
            get => _factorParameters;

            set
            {
                if (Equals(_factorParameters, value)) return;

                _factorParameters = value;
                OnPropertyChanged(nameof(FactorParameters));
            }
        }
        /// <summary>
        /// Kept apart from FactorParameters; nothing in this class moves items between the two
        /// lists.
        /// </summary>
        private IList<FactorParameter> _deletedFactorParameters = new List<FactorParameter>();
        [System.Runtime.Serialization.DataMember]
        public IList<FactorParameter> DeletedFactorParameters
        {
            get => _deletedFactorParameters;

            set
            {
                if (Equals(_deletedFactorParameters, value)) return;

                _deletedFactorParameters = value;
                OnPropertyChanged(nameof(DeletedFactorParameters));
            }
        }
        private DelayGroup _selectedDelayGroup; 
        [System.Runtime.Serialization.DataMember]
        public DelayGroup SelectedDelayGroup
        {
            get => _selectedDelayGroup;
            set
            {
                if (Equals(_selectedDelayGroup, value)) return;

                _selectedDelayGroup = value;
                OnPropertyChanged(nameof(SelectedDelayGroup));
            }
        }
        /// <summary>
        /// Independent of EditedTimestamp; neither setter touches the other.
        /// </summary>
        private DateTime? _timestampDelay;
        [System.Runtime.Serialization.DataMember]
        public DateTime? TimestampDelay
        {
            get => _timestampDelay;

            set
            {
                if ((_timestampDelay).Equals(value)) return;

                _timestampDelay = value;
                OnPropertyChanged(nameof(TimestampDelay));
            }
        }
    }
}
