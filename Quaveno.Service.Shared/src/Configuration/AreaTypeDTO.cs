/*
 * Represents an area type as a name plus the last editor and edit time, serialized in Order 1 to
 * 5. Setters return early when the value is unchanged, and otherwise store it and call
 * OnPropertyChanged. PropertyChanged is redeclared with the new modifier and forwards
 * subscriptions to the base event, so handlers attached through an AreaTypeDTO reference and
 * through a base reference reach the same event.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class AreaTypeDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                if(_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Name fails validation when it is null, empty, whitespace-only or longer than 50
        /// characters.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.AreaType), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                if(string.Equals(_name, value, StringComparison.Ordinal)) return;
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
                // Returning early keeps repeated identical assignments silent.
                if(_editedBy == value) return;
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
                if(string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if(DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Because new only hides the inherited event at compile time and add and remove just
        /// forward to base.PropertyChanged, a handler added through either type can be removed
        /// through the other.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged
        {
            add => base.PropertyChanged += value;
            remove => base.PropertyChanged -= value;
        }
    }
}
