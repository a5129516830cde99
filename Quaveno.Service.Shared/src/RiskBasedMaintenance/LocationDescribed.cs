/*
 * Carries just a location's ID, name and description as a data contract through IDescribedItem,
 * using the same compare-then-notify setters as Location. Unlike Location and LocationEdit, Name
 * and Description here carry no Required or MaxLength attributes, so no annotation limits them.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class LocationDescribed : DataValidatingModel, IDescribedItem
    {
        string _name;
        string _description;
        int _id;

        #region ... Properties

        [DataMember]
        public int ID
        {
            get { return _id; }
            set { if (_id == value) return; _id = value; OnPropertyChanged("ID"); }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal, null-tolerant comparison, so switching between null and "" counts as a
                // change and notifies.
                if (string.Equals(_name, value)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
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
        #endregion

    }
}
