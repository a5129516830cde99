/*
 * Holds a meeting type's name, its rating and the last editor's details as a serializable data
 * contract with validation attributes and change notification. Every setter writes its backing
 * field and calls OnPropertyChanged only when the value actually changes. The Display attributes
 * take each label from the GalraTec.Strings resources.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class MeetingTypeDTO : DataValidatingModel, IItem, Common.IRatable
    {
        private int _ID;
        /// <summary>
        /// Members here carry no Order, so the data contract serializer writes them alphabetically
        /// after any base class members rather than in declaration order.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => _ID;
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged();
            }
        }
        private string _Name;
        /// <summary>
        /// Validation rejects a name that is null, empty or only whitespace, and any name longer
        /// than 100 characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
        [Display(Name = nameof(GalraTec.Strings.MeetingType), ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => _Name;
            set
            {
                if (_Name == value) return;
                _Name = value;
                OnPropertyChanged();
            }
        }
        private RatingDTO _Rating;
        [DataMember]
        [Display(Name = nameof(GalraTec.Strings.Rating), ResourceType = typeof(GalraTec.Strings))]
        public RatingDTO Rating
        {
            get => _Rating;
            set
            {
                // RatingDTO is compared with its == operator, which is reference equality unless
                // that type overloads it, so a new RatingDTO with the same contents still
                // notifies.
                if (_Rating == value) return;
                _Rating = value;
                OnPropertyChanged();
            }
        }
        private int _EditedBy;
        [DataMember]
        [Display(Name = nameof(GalraTec.Strings.EditedBy), ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy
        {
            get => _EditedBy;
            set
            {
                if (_EditedBy == value) return;
                _EditedBy = value;
                OnPropertyChanged();
            }
        }
        private string _EditedByName;
        /// <summary>
        /// Uses the same EditedBy resource label as the EditedBy property, so both show the same
        /// display name.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(GalraTec.Strings.EditedBy), ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName {
            get => _EditedByName;
            set
            {
                if (_EditedByName == value) return;
                _EditedByName = value;
                OnPropertyChanged();
            }
        }
        private DateTime _EditedTimestamp;
        [DataMember]
        [Display(Name = nameof(GalraTec.Strings.EditedTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get => _EditedTimestamp;
            set
            {
                if (_EditedTimestamp == value) return;
                _EditedTimestamp = value;
                OnPropertyChanged();
            }
        }
    }
}
