/*
 * Models a named location that may belong to a point-of-interest group, plus the last-edit stamp.
 * Its setters store a value and call OnPropertyChanged only when the value differs. SpecialName is
 * derived from Name and PointOfInterestGroupName, so the setters of those two also raise
 * SpecialName to keep it current. The class carries no DataContract attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    public class PointOfInterest : DataValidatingModel, IItem
    {
        private int _id;
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged("ID");
            }
        }
        private string _name;
        /// <summary>
        /// Required with default settings rejects null, empty and whitespace-only names, and
        /// MaxLength caps the name at 200 characters.
        /// </summary>
        [Required]
        [MaxLength(200)]
        [Display(Name = "Location", ResourceType = typeof(Strings))]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                    return;
                _name = value;
                // SpecialName has no setter or field of its own, so this call is the only way
                // listeners learn that it changed when Name does.
                OnPropertyChanged("SpecialName");
                OnPropertyChanged("Name");
            }
        }

        private Location _location;
        public Location Location
        {
            get { return _location; }
            set
            {
                // The guard uses Location's == operator, so whether an equal-valued but separate
                // instance counts as a change depends on that type.
                if (_location == value)
                    return;
                _location = value;
                OnPropertyChanged("Location");
            }
        }

        private int? _PointOfInterestGroupID;
        public int? PointOfInterestGroupID
        {
            get { return _PointOfInterestGroupID; }
            set
            {
                if (_PointOfInterestGroupID == value)
                    return;
                _PointOfInterestGroupID = value;
                OnPropertyChanged("PointOfInterestGroupID");
            }
        }

        private string _PointOfInterestGroupName;
        [Display(Name = "LocationGroup", ResourceType = typeof(Strings))]
        public string PointOfInterestGroupName
        {
            get { return _PointOfInterestGroupName; }
            set
            {
                if (_PointOfInterestGroupName == value)
                    return;
                _PointOfInterestGroupName = value;
                // Raised before the group name itself, so anything bound to the combined label
                // refreshes along with the group name.
                OnPropertyChanged("SpecialName");
                OnPropertyChanged("PointOfInterestGroupName");
            }
        }

        /// <summary>
        /// Worked example: group "North" and name "Gate 3" give "North :: Gate 3". A null or empty
        /// group gives just "Gate 3", and a group with a null name gives "North :: ".
        /// </summary>
        public string SpecialName
        {
            get
            {
                return string.IsNullOrEmpty(PointOfInterestGroupName) ? Name : (PointOfInterestGroupName + " :: " + Name);
            }
        }

        private int _editedBy;
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value)
                    return;
                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        private string _editedByName;
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (_editedByName == value)
                    return;
                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        private DateTime _editedTimestamp;
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                if (_editedTimestamp == value)
                    return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
