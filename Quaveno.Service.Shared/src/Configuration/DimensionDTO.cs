/*
 * Holds one dimension record (its ID, name, description, type, rating and who last edited it and
 * when) as a bindable, validatable model. Each property keeps a private backing field. Its setter
 * stores a new value and calls OnPropertyChanged with the property's name only when the value
 * differs from the stored one, so assigning the same value twice notifies once. DataAnnotations
 * attributes supply the display label, looked up by name in the Strings resource, plus length and
 * required rules. AutoGenerateField = false keeps ID, EditedBy, Rating and Type out of
 * automatically generated fields.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    public class DimensionDTO : DataValidatingModel, IDescribedItem, Common.IRatable
    {
        private int _id;
        private string _name;
        private string _description;
        private int _editedBy;
        private string _editedByName;
        private System.DateTime _editedTimestamp;
        private RatingDTO _rating;
        private DimensionType _type;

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
        /// AllowEmptyStrings is false, so validation rejects null, empty and whitespace-only names,
        /// and MaxLength rejects anything over 50 characters. For example, a 51-character name
        /// fails, while the same text cut to 50 characters passes.
        /// </summary>
        [Display(Name = nameof(Strings.Dimension), ResourceType = typeof(Strings))]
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
        /// Description follows the same rules as Name: it is required, may not be blank, and holds
        /// at most 50 characters.
        /// </summary>
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [DataMember]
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
        /// The numeric editor ID is hidden from generated fields, while EditedByName below uses the
        /// same EditedBy label, so only the readable name appears under that label.
        /// </summary>
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings), AutoGenerateField = false)]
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

        /// <summary>
        /// DateTime inequality compares ticks only, so a value with the same ticks but a different
        /// Kind counts as equal and is neither stored nor announced.
        /// </summary>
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

        [Display(Name = nameof(Strings.Rating), ResourceType = typeof(Strings), AutoGenerateField = false)]
        [DataMember]
        public RatingDTO Rating
        {
            get => _rating;
            set
            {
                // object.Equals treats two nulls as equal and a null against a non-null as
                // different, and otherwise defers to RatingDTO's Equals. A replacement rating that
                // compares equal therefore leaves the old instance in place and raises no
                // notification.
                if (!object.Equals(_rating, value))
                {
                    _rating = value;
                    OnPropertyChanged(nameof(Rating));
                }
            }
        }
        [Display(Name = nameof(Strings.Type), ResourceType = typeof(Strings), AutoGenerateField = false)]
        [DataMember]
        public DimensionType Type
        {
            get => _type;
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(nameof(Type));
                }
            }
        }


    }
}
