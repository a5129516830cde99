using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Core.RiskBasedMaintenance
{
    /// <summary>
    /// Class generated for query NotificationEditDTO
    /// </summary>
    public class NotificationEditDTO : DataValidatingModel
    {
        /// <summary>
        /// local field for Notification
        /// </summary>
        string notification;
        /// <summary>
        /// local field for NotificationTimestamp
        /// </summary>
        DateTime notificationTimestamp;
        /// <summary>
        /// local field for Description
        /// </summary>
        string description;
        /// <summary>
        /// local field for IdNotification
        /// </summary>
        int idNotification;
        /// <summary>
        /// local field for InstallationLocalName
        /// </summary>
        string installationLocalName;
        /// <summary>
        /// local field for PlanGroupName
        /// </summary>
        string planGroupName;
        /// <summary>
        /// local field for NotificationTypeName
        /// </summary>
        string notificationTypeName;
        /// <summary>
        /// local field for PriorityName
        /// </summary>
        string priorityName;
        /// <summary>
        /// local field for IdWorkCenter
        /// </summary>
        int? idWorkCenter;

        /// <summary>
        /// Gets or sets the Notification
        /// </summary>
        public string Notification
        {
            get => notification;
            set
            {
                // Ordinal comparison: changes in letter case count, two nulls are equal, and null
                // differs from an empty string.
                if (string.Equals(notification, value, StringComparison.Ordinal)) return;
                notification = value;
                OnPropertyChanged("Notification");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationTimestamp
        /// </summary>
        public DateTime NotificationTimestamp
        {
            get => notificationTimestamp;
            set
            {
                // Compared by ticks only; a change in DateTime.Kind alone raises no event.
                if (DateTime.Equals(notificationTimestamp, value)) return;
                notificationTimestamp = value;
                OnPropertyChanged("NotificationTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description
        {
            get => description;
            set
            {
                // Ordinal comparison, as for Notification.
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets the IdNotification
        /// </summary>
        public int IdNotification
        {
            get => idNotification;
            set
            {
                // Equal ids return early; 0 is a normal value here, not "unset".
                if (idNotification == value) return;
                idNotification = value;
                OnPropertyChanged("IdNotification");
            }
        }

        /// <summary>
        /// Gets or sets the InstallationLocalName
        /// </summary>
        public string InstallationLocalName
        {
            get => installationLocalName;
            set
            {
                // Ordinal comparison of the display name; a change in letter case alone still
                // raises the event.
                if (string.Equals(installationLocalName, value, StringComparison.Ordinal)) return;
                installationLocalName = value;
                OnPropertyChanged("InstallationLocalName");
            }
        }

        /// <summary>
        /// Gets or sets the PlanGroupName
        /// </summary>
        public string PlanGroupName
        {
            get => planGroupName;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(planGroupName, value, StringComparison.Ordinal)) return;
                planGroupName = value;
                OnPropertyChanged("PlanGroupName");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationTypeName
        /// </summary>
        public string NotificationTypeName
        {
            get => notificationTypeName;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(notificationTypeName, value, StringComparison.Ordinal)) return;
                notificationTypeName = value;
                OnPropertyChanged("NotificationTypeName");
            }
        }

        /// <summary>
        /// Gets or sets the PriorityName
        /// </summary>
        public string PriorityName
        {
            get => priorityName;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(priorityName, value, StringComparison.Ordinal)) return;
                priorityName = value;
                OnPropertyChanged("PriorityName");
            }
        }

        /// <summary>
        /// Gets or sets the IdWorkCenter
        /// </summary>
        public int? IdWorkCenter
        {
            get => idWorkCenter;
            set
            {
                // Nullable.Equals: null equals null, and null differs from 0.
                if (Nullable.Equals(IdWorkCenter, value)) return;
                idWorkCenter = value;
                OnPropertyChanged("IdWorkCenter");
            }
        }
    }
}
