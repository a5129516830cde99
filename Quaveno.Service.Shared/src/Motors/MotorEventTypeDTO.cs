using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    [DataContract]
    public class MotorEventTypeDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private float _factor;
        private RatingDTO _rating;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Validation caps Name at 50 characters and rejects blank text. The setter still stores
        /// longer or empty strings, so the limit shows up through validation, not on assignment.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "Name")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "EditedBy")]
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "Timestamp")]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Validation accepts 0 through 1 inclusive. The setter does not clamp, so 1.5f is stored
        /// as is.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "EventCod")]
        [Range(0, 1)]
        public float Factor
        {
            get { return _factor; }
            set
            {
                // NaN never equals itself, so assigning NaN passes this check and calls
                // OnPropertyChanged on every set.
                if (_factor == value) return;
                _factor = value;
                OnPropertyChanged("Factor");
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public RatingDTO Rating
        {
            get { return _rating; }
            set
            {
                // Uses RatingDTO's Equals override if it has one, otherwise reference equality.
                // Assigning null over null returns here.
                if (Equals(_rating, value)) return;
                _rating = value;
                OnPropertyChanged("Rating");
            }
        }
    }
}
