/*
 * Exposes the editable part of a location (ID, name, description and factor) as a data contract.
 * It implements the same interfaces as Location but leaves out the creator, updater and timestamp
 * members. Setters compare, store and call OnPropertyChanged only on a real change, and Name and
 * Description keep the same Required and 50-character annotations as Location.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class LocationEdit : DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        string _name;
        string _description;
        float _factor;
        int _id;

        public LocationEdit()
        {
        }

        #region Properties

        [DataMember]
        public int ID
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; OnPropertyChanged("ID"); }
        }

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _name; }
            set
            {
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
            // Exact float comparison, as in Location: a factor set to the value it already holds
            // raises nothing, while NaN always notifies.
            set { if (_factor == value) return; _factor = value; OnPropertyChanged("Factor"); }
        }
        #endregion
    }
}
