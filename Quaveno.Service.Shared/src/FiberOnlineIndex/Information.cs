/*
 * Serializable, validatable model with change notification for a named record. It holds an editor
 * stamp, a trigger interval with its selected type, and lists of current and deleted factors.
 * Every setter compares the new value with the stored one and returns early when they are equal,
 * so PropertyChanged fires only on real changes.
 */
namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;

    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;

    using Quaveno.Service.Shared.Common;

    using Newtonsoft.Json;

    using System.Runtime.Serialization;

    [DataContract]
    public class Information : DataValidatingModel, IItem, IEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string editedName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DateTime? editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int? triggerInterval;

        /// <summary>
        /// New instances start with an empty list. DataContractSerializer does not run field
        /// initializers, so after deserialization the list is whatever the data holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        IList<Factor> factors = new List<Factor>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        IList<Factor> deletedFactors = new List<Factor>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TriggerIntervalType selectedTriggerIntervalType;

        [DataMember]
        public int ID 
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Validation requires a non-blank name of at most 50 characters. The ordinal comparison
        /// treats a change of letter case alone as a change.
        /// </summary>
        [DataMember, Required, MaxLength(50)]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => editedBy;
            set
            {
                // object.Equals on the boxed nullables treats two nulls as equal, so clearing an
                // already empty value raises nothing.
                if (Equals(EditedBy, value)) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedName

        {
            get => editedName;
            set
            {
                if (string.Equals(editedName, value, StringComparison.Ordinal)) return;
                editedName = value;
                OnPropertyChanged(nameof(EditedName));
            }
        }

        [DataMember]
        public DateTime? EditedTimestamp 
        {
            get => editedTimestamp;
            set
            {
                if (Equals(EditedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Required on a nullable int makes null fail validation, while any number passes, zero
        /// included.
        /// </summary>
        [DataMember, Required]
        public int? TriggerInterval
        {
            get => triggerInterval;
            set
            {
                if (Equals(TriggerInterval, value)) return;
                triggerInterval = value;
                OnPropertyChanged(nameof(TriggerInterval));
            }
        }

        [DataMember]
        public IList<Factor> Factors
        {
            get => factors;
            set
            {
                // Lists compare by reference. Assigning a different list with the same items still
                // notifies, while adding to or removing from the current list notifies nothing.
                if (Equals(Factors, value)) return;
                factors = value;
                OnPropertyChanged(nameof(Factors));
            }
        }

        [DataMember]
        public IList<Factor> DeletedFactors
        {
            get => deletedFactors;
            set
            {
                // Kept as a list separate from Factors, with the same reference-equality rule.
                if (Equals(DeletedFactors, value)) return;
                deletedFactors = value;
                OnPropertyChanged(nameof(DeletedFactors));
            }
        }

        [DataMember]
        public TriggerIntervalType SelectedTriggerIntervalType
        {
            get => selectedTriggerIntervalType;
            set
            {
                // TriggerIntervalType has no Equals override, so a new instance with the same ID
                // and name still counts as a change.
                if (Equals(selectedTriggerIntervalType, value)) return;
                selectedTriggerIntervalType = value;
                OnPropertyChanged(nameof(SelectedTriggerIntervalType));
            }
        }
    }
}
