/*
 * Holds a consequence's integer ID, name and description as serializable DataContract members.
 * Each setter stores a new value only when it differs from the current one, then reports the
 * change by passing the property name to the base class's OnPropertyChanged, so an unchanged
 * assignment raises nothing.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class ConsequenceDescribed : DataValidatingModel, IDescribedItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DataMember]
        public int ID
        {
            get => _id;

            set
            {
                // Integer equality, so assigning the current ID again, such as 7 over 7, returns
                // early and raises no change notice.
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DataMember]
        public string Name
        {
            get => _name;

            set
            {
                // The ordinal comparison is case-sensitive and treats null and empty as different,
                // so replacing null with "" still stores the value and notifies.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        [DataMember]
        public string Description
        {
            get => _description;

            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged("Description");
            }
        }
    }
}
