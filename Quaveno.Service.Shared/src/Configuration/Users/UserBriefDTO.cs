/*
 * Serializable, bindable summary of a user that also implements IUserDescription. Each setter
 * stores the value and raises OnPropertyChanged with the property name only when the value
 * differs, so bindings refresh once per real change. The members carry no Order, so the data
 * contract serializer writes them alphabetically.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.Users
{
    [DataContract]
    public class UserBriefDTO : DataValidatingModel, IUserDescription
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _email;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phoneNumber;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                // Assigning the current id does nothing, so reloading the same record raises no
                // notification.
                if (_id == value) return;

                _id = value;
                OnPropertyChanged("ID");
            }


        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison is case-sensitive, so "Ann" to "ann" notifies. Null to null
                // does not notify, but null to an empty string does.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public string Email
        {
            get { return _email; }
            set
            {
                // Email is compared exactly as well, so a change in letter case alone still raises
                // a notification.
                if (string.Equals(_email, value, StringComparison.Ordinal)) return;

                _email = value;
                OnPropertyChanged("Email");
            }
        }

        [DataMember]
        public string Username
        {
            get { return _username; }
            set
            {
                if (string.Equals(_username, value, StringComparison.Ordinal)) return;

                _username = value;
                OnPropertyChanged("Username");
            }
        }

        [DataMember]
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                if (string.Equals(_phoneNumber, value, StringComparison.Ordinal)) return;

                _phoneNumber = value;
                OnPropertyChanged("PhoneNumber");
            }
        }
    }
}
