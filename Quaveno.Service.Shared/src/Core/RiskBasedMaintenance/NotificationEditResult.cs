using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Core.RiskBasedMaintenance
{
    /// <summary>
    /// Class generated for query NotificationEditResult
    /// </summary>
    public class NotificationEditResult : DataValidatingModel
    {
        /// <summary>
        /// local field for Notification
        /// </summary>
        string notification;
        /// <summary>
        /// local field for Timestamp
        /// </summary>
        DateTime timestamp;
        /// <summary>
        /// local field for Description
        /// </summary>
        string description;
        /// <summary>
        /// local field for InstallationLocal
        /// </summary>
        string installationLocal;
        /// <summary>
        /// local field for PlanGroup
        /// </summary>
        string planGroup;
        /// <summary>
        /// local field for NotificationType
        /// </summary>
        string notificationType;
        /// <summary>
        /// local field for Priority
        /// </summary>
        string priority;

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
        /// Gets or sets the Timestamp
        /// </summary>
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                // Compared by ticks only; a change in DateTime.Kind alone raises no event.
                if (DateTime.Equals(timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged("Timestamp");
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
        /// Gets or sets the InstallationLocal
        /// </summary>
        public string InstallationLocal
        {
            get => installationLocal;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(installationLocal, value, StringComparison.Ordinal)) return;
                installationLocal = value;
                OnPropertyChanged("InstallationLocal");
            }
        }

        /// <summary>
        /// Gets or sets the PlanGroup
        /// </summary>
        public string PlanGroup
        {
            get => planGroup;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(planGroup, value, StringComparison.Ordinal)) return;
                planGroup = value;
                OnPropertyChanged("PlanGroup");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationType
        /// </summary>
        public string NotificationType
        {
            get => notificationType;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(notificationType, value, StringComparison.Ordinal)) return;
                notificationType = value;
                OnPropertyChanged("NotificationType");
            }
        }

        /// <summary>
        /// Gets or sets the Priority
        /// </summary>
        public string Priority
        {
            get => priority;
            set
            {
                // Ordinal comparison; null and an empty string count as different values.
                if (string.Equals(priority, value, StringComparison.Ordinal)) return;
                priority = value;
                OnPropertyChanged("Priority");
            }
        }
    }
}
