/*
 * Holds one user entry (an ID, a user ID and a user name) as a data-contract model. Each setter
 * returns early when the new value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged with that property's name, so listeners hear only of real changes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using System.Diagnostics.CodeAnalysis;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [DataContract]
    public class WeekScheduleResponsible : DataValidatingModel, IEntity
    {
        private int id;
        private int userId;
        private string userName;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;

                OnPropertyChanged(nameof(ID));
            }
        }


        [DataMember]
        public int UserID
        {
            get => userId;
            set
            {
                if (userId == value)
                    return;

                userId = value;

                OnPropertyChanged(nameof(UserID));
            }
        }

        [DataMember]
        public string UserName
        {
            get => userName;
            set
            {
                // Ordinal comparison is case-sensitive, so a change only in letter case still
                // counts as a change and is reported.
                if (string.Equals(userName, value, StringComparison.Ordinal))
                    return;

                userName = value;

                OnPropertyChanged(nameof(UserName));
            }
        }
    }
}
