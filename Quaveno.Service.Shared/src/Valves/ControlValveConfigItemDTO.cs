/*
 * Holds the editable configuration of one control valve as a data-contract object: identity, name,
 * description, last editor and edit time, an enabled flag and a rating. Every setter follows one
 * pattern. It compares the incoming value with the backing field and returns early when they are
 * equal; otherwise it stores the value and calls OnPropertyChanged with the property's name.
 * Display labels come from resource keys, and only Description carries validation rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Valves
{
    [DataContract]
    public class ControlValveConfigItemDTO : DataValidatingModel, IDescribedItem, IEntity<int>, Common.IRatable
    {
        private int _id;
        private string _name;
        private string _description;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private bool _enabled;
        private RatingDTO _rating;

        /// <summary>
        /// AutoGenerateField = false tells DataAnnotations-aware views not to build a field or
        /// column for ID automatically.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = false)]
        [DataMember]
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

        [DisplayAttribute(ResourceType = typeof(GalraTec.Strings), Name = "Valve")]
        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison makes case count, so changing "Valve" to "VALVE" stores the
                // new value and notifies. Null to null is treated as equal and returns early.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Validation rejects null, empty or whitespace-only text and anything longer than 50
        /// characters. The setter itself enforces neither rule, so they apply only when the model
        /// is validated.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DisplayAttribute(ResourceType = typeof(GalraTec.Strings), Name = "Description")]
        [DataMember]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }
        
        [DisplayAttribute(ResourceType = typeof(GalraTec.Strings), Name = "EditedBy")]
        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DisplayAttribute(ResourceType = typeof(GalraTec.Strings), Name = "EditedTimestamp")]
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only. A value with the same ticks but a different
                // Kind counts as unchanged, is not stored and raises no notification.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DisplayAttribute(ResourceType = typeof(GalraTec.Strings), Name = "Enable")]
        [DataMember]
        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                OnPropertyChanged("Enabled");
            }
        }

        [DisplayAttribute(ResourceType = typeof(GalraTec.Strings), Name = "Rating")]
        [DataMember]
        public RatingDTO Rating
        {
            get => _rating;
            set
            {
                // Static object.Equals treats two nulls as equal and otherwise uses RatingDTO's
                // own Equals, which is reference identity unless that type overrides it.
                if (Equals(_rating, value)) return;
                _rating = value;
                OnPropertyChanged("Rating");
            }
        }
    }
}
