/*
 * Change-notifying data contract for a notification configuration. Every setter returns early on
 * an unchanged value and otherwise calls OnPropertyChanged from DataValidatingModel.
 * EnabledAndHasTarget is derived from Enabled and SendToEmail and is left out of serialization.
 */
namespace Quaveno.Service.Shared.Notification
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Configuration;
    using Ralronix.Domain.Common;

    [DataContract]
    public class NotificationConfigurationDTO : DataValidatingModel
    {
        private int id;
        private bool enabled;
        private bool sendToEmail;
        /// <summary>
        /// Starts as an empty list for new objects. DataContractSerializer does not run field
        /// initializers, so a deserialized instance stays null when the payload has no Groups.
        /// </summary>
        private IEnumerable<TagGroupDTO> groups = new List<TagGroupDTO>();
        private int editedBy;
        private DateTime editedTimestamp;

        [DataMember]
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

        [DataMember]
        public bool Enabled
        {
            get => this.enabled;
            set
            {
                if (this.enabled == value) return;

                this.enabled = value;
                // The derived flag is announced as well because its value depends on this field;
                // SendToEmail does the same.
                this.OnPropertyChanged(nameof(this.EnabledAndHasTarget));
                this.OnPropertyChanged(nameof(this.Enabled));
            }
        }

        [DataMember]
        public bool SendToEmail
        {
            get => this.sendToEmail;
            set
            {
                if (this.sendToEmail == value) return;

                this.sendToEmail = value;
                this.OnPropertyChanged(nameof(this.EnabledAndHasTarget));
                this.OnPropertyChanged(nameof(this.SendToEmail));
            }
        }

        [DataMember]
        public IEnumerable<TagGroupDTO> Groups
        {
            get => this.groups;
            set
            {
                // object.Equals falls back to reference equality for a List, so assigning a new
                // list holding the same groups still raises the event.
                if (object.Equals(this.Groups, value)) return;

                this.groups = value;
                this.OnPropertyChanged(nameof(this.Groups));
            }
        }

        [DataMember]
        public int EditedBy
        {
            get => this.editedBy;
            set
            {
                if (this.editedBy == value) return;

                this.editedBy = value;
                this.OnPropertyChanged(nameof(this.EditedBy));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged.
                if (DateTime.Equals(this.editedTimestamp, value)) return;

                this.editedTimestamp = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

        [IgnoreDataMember]
        public bool EnabledAndHasTarget => this.Enabled && this.SendToEmail;
    }
}
