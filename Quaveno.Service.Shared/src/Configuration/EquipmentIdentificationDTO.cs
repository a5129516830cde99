/*
 * Holds one equipment identification entry as a bindable, validatable model: its ID, name,
 * description and last-edit details. Every setter stores a new value and calls OnPropertyChanged
 * with the property's name only when the value differs from the backing field. No property here is
 * hidden from generated fields, and the text limits are 200 characters rather than the 50 used by
 * the dimension and family models.
 */
using System;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    public class EquipmentIdentificationDTO : DataValidatingModel, IDescribedItem
    {
        private int _id;
        private string _name;
        private string _description;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        /// <summary>
        /// ID has no Display attribute, so generated views label it by its property name.
        /// </summary>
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
        /// Validation fails for null, empty or whitespace-only names and for names over 200
        /// characters. A name of exactly 200 characters passes.
        /// </summary>
        [DataMember]
        [MaxLength(200)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.EquipmentIdentification), ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        /// <summary>
        /// Description has the same rules as Name: it is required, may not be blank, and holds up
        /// to 200 characters.
        /// </summary>
        [DataMember]
        [MaxLength(200)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get => _description;
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        /// <summary>
        /// Without AutoGenerateField = false, generated views show both the numeric EditedBy and
        /// EditedByName, each labelled with Strings.EditedBy.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged(nameof(EditedBy));
                }
            }
        }
        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (_editedByName != value)
                {
                    _editedByName = value;
                    OnPropertyChanged(nameof(EditedByName));
                }
            }
        }

        /// <summary>
        /// DateTime != compares ticks only, so a change of Kind alone is not stored and raises no
        /// notification.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (_editedTimestamp != value)
                {
                    _editedTimestamp = value;
                    OnPropertyChanged(nameof(EditedTimestamp));
                }
            }
        }
    }
}
