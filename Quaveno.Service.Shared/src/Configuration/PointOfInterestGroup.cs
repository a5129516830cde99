/*
 * Models a named group for points of interest with its last-edit stamp; each setter stores the
 * value and calls OnPropertyChanged only when it differs from the current one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    public class PointOfInterestGroup : DataValidatingModel, IItem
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
        /// Required rejects null, empty and whitespace-only names, and MaxLength limits the name to
        /// 200 characters. The caption reuses the Location resource key, as PointOfInterest.Name
        /// does.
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
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// EditedBy and EditedByName carry no Display attribute, so generated UI labels them with
        /// their property names.
        /// </summary>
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
                // DateTime equality compares ticks and ignores Kind, so a same-instant value with
                // another Kind is neither stored nor announced.
                if (_editedTimestamp == value)
                    return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
