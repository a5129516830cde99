/*
 * Change-notifying model for editing a notification configuration. Groups to save and int values
 * to delete travel as separate lists, and each setter calls OnPropertyChanged only when the value
 * actually changes.
 */
namespace Quaveno.Service.Shared.Notification
{
    using System.Collections.Generic;
    using Quaveno.Service.Shared.Configuration;
    using Ralronix.Domain.Common;

    public class NotificationConfigurationUpdateDTO : DataValidatingModel
    {
        private int id;
        private bool enabled;
        private bool sendToEmail;
        /// <summary>
        /// Both lists start null, unlike Groups in NotificationConfigurationDTO, which starts
        /// empty.
        /// </summary>
        private IList<TagGroupDTO> groupsToSave;
        private IList<int> groupsToDelete;

        public int ID
        {
            get => this.id;
            set
            {
                if (this.id == value) return;

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        /// <summary>
        /// There is no EnabledAndHasTarget here, so only Enabled itself is announced.
        /// </summary>
        public bool Enabled
        {
            get => this.enabled;
            set
            {
                if (this.enabled == value) return;

                this.enabled = value;
                this.OnPropertyChanged(nameof(this.Enabled));
            }
        }

        public bool SendToEmail
        {
            get => this.sendToEmail;
            set
            {
                if (this.sendToEmail == value) return;

                this.sendToEmail = value;
                this.OnPropertyChanged(nameof(this.SendToEmail));
            }
        }

        public IList<TagGroupDTO> GroupsToSave
        {
            get => this.groupsToSave;
            set
            {
                // object.Equals compares a List by reference, so a fresh list with equal items
                // still counts as a change; GroupsToDelete works the same way.
                if (object.Equals(this.GroupsToSave, value)) return;

                this.groupsToSave = value;
                this.OnPropertyChanged(nameof(this.GroupsToSave));
            }
        }

        public IList<int> GroupsToDelete
        {
            get => this.groupsToDelete;
            set
            {
                if (object.Equals(this.GroupsToDelete, value)) return;

                this.groupsToDelete = value;
                this.OnPropertyChanged(nameof(this.GroupsToDelete));
            }
        }
    }
}
