/*
 * Holds one location record for data-contract serialization. It carries an ID, a name, a
 * description, a float factor, and audit data saying who created and last updated the record and
 * when. Every property setter follows one pattern: it compares the incoming value with its backing
 * field and returns at once if they are equal. Otherwise it stores the value and calls
 * OnPropertyChanged with the property name, so a notification follows only a real change. Name is
 * marked required with empty strings disallowed, and both Name and Description carry a
 * 50-character maximum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;


using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Only the members marked DataMember below are serialized, not the backing fields, so a
    /// serializer filling this object goes through the setters and their notifications.
    /// </summary>
    [DataContract]
    public class Location : DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        string _createdByName;
        string _name;
        DateTime _createdTimestamp;
        string _description;
        float _factor;
        int _id;
        int? _createdBy;
        int? _updatedBy;
        DateTime? _updatedTimestamp;
        string _updatedByName;

        public Location()
        {
        }

        #region Properties

        [DataMember]
        public int ID
        {
            get { return _id; }
            set { if (_id == value) return;  _id = value; OnPropertyChanged("ID"); }
        }

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _name; }
            set
            {
                // The static string.Equals treats two nulls as equal and compares ordinally, so
                // null to null stays silent while "Dock" to "dock" counts as a change.
                if (string.Equals(_name, value)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (string.Equals(_description, value)) return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember]
        public float Factor
        {
            get { return _factor; }
            // Float comparison is exact, so setting 0.5f again raises nothing, but NaN never
            // equals itself, so each NaN assignment raises a notification.
            set { if (_factor == value) return; _factor = value; OnPropertyChanged("Factor"); }
        }

        [DataMember]
        public int? CreatedBy
        {
            get { return _createdBy; }
            // Nullable comparison treats null against null as equal and null against 0 as unequal,
            // so setting 0 on a fresh instance notifies.
            set { if (_createdBy == value) return; _createdBy = value; OnPropertyChanged("CreatedBy"); }
        }

        [DataMember]
        public string CreatedByName
        {
            get { return _createdByName; }
            set
            {
                if (string.Equals(_createdByName, value)) return;
                _createdByName = value;
                OnPropertyChanged("CreatedByName");
            }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get { return _updatedBy; }
            set { if (_updatedBy == value) return; _updatedBy = value; OnPropertyChanged("UpdatedBy"); }
        }

        [DataMember]
        public string UpdatedByName
        {
            get { return _updatedByName; }
            set
            {
                if (string.Equals(_updatedByName, value)) return;
                _updatedByName = value;
                OnPropertyChanged("UpdatedByName");
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return _createdTimestamp; }
            // DateTime equality compares ticks only, so a value that differs only in Kind counts
            // as unchanged and is not stored.
            set { if (_createdTimestamp == value) return; _createdTimestamp = value; OnPropertyChanged("CreatedTimestamp"); }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get { return _updatedTimestamp; }
            set { if (_updatedTimestamp == value) return; _updatedTimestamp = value; OnPropertyChanged("UpdatedTimestamp"); }
        }
        #endregion

        public override string ToString()
        {
            // A null part becomes empty in concatenation: Name "Dock" with a null Description
            // gives "Dock " with a trailing space.
            return Name + " " + Description;
        }
    }
}
