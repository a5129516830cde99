/*
 * Carries three user strings (display name, mail and username) as a data contract. Each setter
 * stores the new value and calls OnPropertyChanged with the property's name only when the value
 * differs from the stored one.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class ADUserDTO : DataValidatingModel
    {
        /// <summary>
        /// Order fixes the serialized sequence as DisplayName, Mail, Username. No Name is given, so
        /// renaming a property also renames its serialized member.
        /// </summary>
        [DataMember(Order=1)]
        public string DisplayName
        {
            get => displayName;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "smith" to "Smith" still
                // notifies. Setting null over null returns early without a notification.
                if (string.Equals(displayName, value, StringComparison.Ordinal))
                {
                    return;
                }

                displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        [DataMember(Order=2)]
        public string Mail
        {
            get => mail;
            set
            {
                if (string.Equals(mail, value, StringComparison.Ordinal))
                {
                    return;
                }

                mail = value;
                OnPropertyChanged("Mail");
            }
        }

        [DataMember(Order=3)]
        public string Username
        {
            get => username;
            set
            {
                if (string.Equals(username, value, StringComparison.Ordinal))
                {
                    return;
                }

                username = value;
                OnPropertyChanged("Username");
            }
        }

        #region Data

        string displayName;
        string mail;
        string username;


        #endregion
    }
}
