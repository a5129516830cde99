/*
 * Defines a serializable, change-notifying record with an integer key, a name of up to 50
 * characters, and who last edited it and when. Every setter follows one pattern: it compares the
 * incoming value with the backing field and returns early when they match. Otherwise it stores the
 * value and calls OnPropertyChanged with the property name, so listeners hear only real changes.
 * The DataMember Order values fix the order of the serialized elements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class ActivitiesOptionType : DataValidatingModel, IItem, IEntity<int>
    {
        #region [ Properties ]
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// IsRequired makes data contract deserialization fail when the Name element is absent.
        /// MaxLength caps the name at 50 characters for annotation-based validation, and the
        /// display label is read from the Strings resource.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50)]
        [Display(Name = nameof(Strings.ActivitiesOptionType), ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "pump" to "Pump" counts as a
                // change and notifies, while null to null returns early.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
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

        [DataMember(Order = 4)]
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

        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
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
        #endregion

        #region [ Fields ]
        int _id;
        DateTime _editedTimestamp;
        int _editedBy;
        string _name;
        string _editedByName;
        #endregion
    }
}
