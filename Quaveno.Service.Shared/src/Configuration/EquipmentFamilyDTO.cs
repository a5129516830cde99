/*
 * Holds one equipment family as a bindable, validatable data contract: its ID, name, customer
 * code, an optional responsible person, a rating and last-edit details. Each setter compares the
 * incoming value with its backing field and, only on a change, stores it and calls
 * OnPropertyChanged with the property's name. Because the class carries [DataContract], a
 * DataContractSerializer writes only members marked [DataMember], which here is every property.
 * Display attributes take labels from the Strings resource. They hide the numeric keys ID,
 * ResponsibleID and EditedBy, and also Rating, from generated fields, leaving the readable
 * partners on show.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class EquipmentFamilyDTO : DataValidatingModel, IItem, IEntity, IName, Common.IRatable
    {
        private int _id;
        private string _name;
        private string _customerEquipmentFamilyCod;
        private int? _responsibleID;
        private string _responsible;
        private int _editedBy;
        private string _editedByName;
        private System.DateTime _editedTimestamp;
        private RatingDTO _rating;

        [Display(AutoGenerateField = false)]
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
        /// Under DataAnnotations validation, Name must not be null, empty or whitespace-only and
        /// may hold at most 50 characters.
        /// </summary>
        [Display(Name = nameof(Strings.EquipmentFamily), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [DataMember]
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
        /// The customer's own code for the family is required and capped at 50 characters, just
        /// like Name. A whitespace-only value fails because AllowEmptyStrings is false.
        /// </summary>
        [Display(Name = nameof(Strings.CustomerEquipmentFamilyCod), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [DataMember]
        public string CustomerEquipmentFamilyCod
        {
            get => _customerEquipmentFamilyCod;
            set
            {
                if (_customerEquipmentFamilyCod != value)
                {
                    _customerEquipmentFamilyCod = value;
                    OnPropertyChanged(nameof(CustomerEquipmentFamilyCod));
                }
            }
        }

        /// <summary>
        /// This is nullable so a family can have no responsible person. The lifted != treats null
        /// to 5 and 5 to null as changes and null to null as no change, so clearing an already
        /// empty value raises nothing.
        /// </summary>
        [Display(AutoGenerateField = false, Name = nameof(Strings.Responsible), ResourceType = typeof(Strings))]
        [DataMember]
        public int? ResponsibleID
        {
            get => _responsibleID;
            set
            {
                if (_responsibleID != value)
                {
                    _responsibleID = value;
                    OnPropertyChanged(nameof(ResponsibleID));
                }
            }
        }

        /// <summary>
        /// The readable responsible name is shown under the same Responsible label as the hidden
        /// ResponsibleID. These setters don't update each other, so callers set both.
        /// </summary>
        [Display(Name = nameof(Strings.Responsible), ResourceType = typeof(Strings))]
        [DataMember]
        public string Responsible
        {
            get => _responsible;
            set
            {
                if (_responsible != value)
                {
                    _responsible = value;
                    OnPropertyChanged(nameof(Responsible));
                }
            }
        }

        [Display(AutoGenerateField = false, Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember]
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
        /// <summary>
        /// Shares the EditedBy label with the hidden numeric EditedBy, so generated views show this
        /// name rather than the number.
        /// </summary>
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember]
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

        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        [DataMember]
        public System.DateTime EditedTimestamp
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

        /// <summary>
        /// Rating is hidden from generated fields but still serialized as a data member.
        /// </summary>
        [Display(AutoGenerateField = false, Name = nameof(Strings.Rating), ResourceType = typeof(Strings))]
        [DataMember]
        public RatingDTO Rating
        {
            get => _rating;
            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to RatingDTO's
                // Equals, so an equal replacement rating is ignored and raises no notification.
                if (!object.Equals(_rating, value))
                {
                    _rating = value;
                    OnPropertyChanged(nameof(Rating));
                }
            }
        }
    }
}
