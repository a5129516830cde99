/*
 * Two user data contracts built on DataValidatingModel: UserDescription carries ID, name and
 * email, and UserDTO adds a username and an edit timestamp. Every setter compares the new value
 * with its backing field and calls OnPropertyChanged with the property name only when the two
 * differ, so assigning the current value again produces no call.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    #region User Description

    [DataContract]
    public class UserDescription : DataValidatingModel, IUserDescription, IEntity, IEntity<int>
    {
        private int myID;
        /// <summary>
        /// IsRequired = true makes data contract deserialization throw when the ID element is
        /// absent. By contrast, an absent Email simply stays null.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => myID;
            set
            {
                if (myID == value) return;
                myID = value;
                OnPropertyChanged("ID");
            }
        }

        private string myName;
        [DataMember(Order = 2, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.Name), ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => myName;
            set
            {
                // string.Equals is ordinal and case-sensitive, so changing "abc" to "ABC" still
                // notifies, while assigning null over null does not.
                if (string.Equals(myName, value)) return;
                myName = value;
                OnPropertyChanged("Name");
            }
        }

        private string myEmail;
        [DataMember(Order = 3)]
        [Display(Name = nameof(GalraTec.Strings.Email), ResourceType = typeof(GalraTec.Strings))]
        [EmailAddress]
        public string Email
        {
            get => myEmail;
            set
            {
                if (string.Equals(myEmail, value)) return;
                myEmail = value;
                OnPropertyChanged("Email");
            }
        }
    }

    [DataContract]
    public class UserDTO : DataValidatingModel, IUserDescription, IEntity, IEntity<int>
    {
        private int myID;
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => myID;
            set
            {
                if (myID == value) return;
                myID = value;
                OnPropertyChanged("ID");
            }
        }

        private string myUsername;
        [DataMember(Order = 2, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.Username), ResourceType = typeof(GalraTec.Strings))]
        public string Username
        {
            get => myUsername;
            set
            {
                if (string.Equals(myUsername, value)) return;
                myUsername = value;
                OnPropertyChanged("Username");
            }
        }

        private string myName;
        [DataMember(Order = 3, IsRequired = true)]
        [Display(Name = nameof(GalraTec.Strings.Name), ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => myName;
            set
            {
                if (string.Equals(myName, value)) return;
                myName = value;
                OnPropertyChanged("Name");
            }
        }

        private string myEmail;
        [DataMember(Order = 4)]
        [Display(Name = nameof(GalraTec.Strings.Email), ResourceType = typeof(GalraTec.Strings))]
        [EmailAddress]
        public string Email
        {
            get => myEmail;
            set
            {
                if (string.Equals(myEmail, value)) return;
                myEmail = value;
                OnPropertyChanged("Email");
            }
        }

        private System.DateTime myEditedTimestamp;
        /// <summary>
        /// Unlike ID, Username and Name, this member is not IsRequired, so a missing element leaves
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 5)]
        public System.DateTime EditedTimestamp
        {
            get => myEditedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs only in Kind (Utc
                // versus Local) counts as unchanged and raises no notification.
                if (System.DateTime.Equals(myEditedTimestamp, value)) return;
                myEditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }   
    }
    #endregion
}
