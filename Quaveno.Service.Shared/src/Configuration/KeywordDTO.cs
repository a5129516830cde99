/*
 * Models a rated keyword as a data contract with change notification, holding a rating, an average
 * rating, a risk flag, a factor and a nested RatingDTO. Setters skip unchanged values like the
 * other DTOs here. SpecialName is derived from Name and never serialized, so the Name setter also
 * raises its notification to keep bindings on it current.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class KeywordDTO : DataValidatingModel, IExtendedRatable, IRatable, IItem, IEntity, IEntity<int>, IName
    {
        private int _ID;
        private string _Name;
        private float? _Rating;
        private int _RatingID;
        private float? _AverageRating;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;
        private bool _Risk;
        private float _Factor;
        private RatingDTO _RatingDTO;

        /// <summary>
        /// IsRequired makes deserialization fail when ID is missing from the input; Order fixes its
        /// position among the ordered members.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        [Required(AllowEmptyStrings = false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                // Both notifications fire after the field is updated, so a handler reading
                // SpecialName already sees the new name.
                OnPropertyChanged(nameof(SpecialName));
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 3)]
        public float? Rating
		{
			get { return _Rating; }
			set
			{
                // Nullable.Equals treats two nulls as equal and treats null and any number as
                // different, so going from null to 0 notifies.
                if (Nullable.Equals(_Rating, value))
                    return;
                _Rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        [DataMember(Order = 4)]
        public int RatingID
		{
			get { return _RatingID; }
			set
			{
                if (_RatingID == value)
                    return;
                _RatingID = value;
                OnPropertyChanged(nameof(RatingID));
            }
        }

        [DataMember(Order = 5)]
        public float? AverageRating 
		{
			get { return _AverageRating; }
			set
			{
                if (Nullable.Equals(_AverageRating, value))
                    return;
                _AverageRating = value;
                OnPropertyChanged(nameof(AverageRating));
            }
        }

        /// <summary>
        /// Members without Order are written first, in alphabetical order, and the ordered members
        /// 1 to 5 follow them.
        /// </summary>
        [DataMember]
        public int EditedBy 
		{
			get { return _EditedBy; }
			set
			{
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp 
		{
			get { return _EditedTimestamp; }
			set
			{
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        public bool Risk
		{
			get { return _Risk; }
			set
			{
                if (_Risk == value)
                    return;
                _Risk = value;
                OnPropertyChanged(nameof(Risk));
            }
        }

        [DataMember]
        public float Factor
		{
			get { return _Factor; }
			set
			{
                // With float ==, NaN never equals itself, so assigning NaN again always raises a
                // notification.
                if (_Factor == value)
                    return;
                _Factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }

        [DataMember]
        public RatingDTO RatingDTO
		{
			get { return _RatingDTO; }
			set
			{
                if (Equals(_RatingDTO, value))
                    return;
                _RatingDTO = value;
                OnPropertyChanged(nameof(RatingDTO));
            }
        }

        /// <summary>
        /// Recomputed from Name on every read; nothing is stored.
        /// </summary>
        [IgnoreDataMember]
        public string SpecialName
		{
			get
			{
                // A null Name becomes empty, so the result is at least "#".
                var name = Name ?? string.Empty;
                name = "#" + name;
                // Only spaces become '#': "fire alarm" gives "#fire#alarm" and " x" gives "##x",
                // while tabs and other whitespace stay as they are.
                name = name.Replace(" ", "#");
                return name;
			}
		}
    }
}
