using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using GalraTec;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// Represents an enumerated value for a given tag.
    /// </summary>
    [DataContract]
    public class TagEnum : DataValidatingModel, IEntity<int>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Enabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NotificationMessage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagEventPriority _Priority;

        /// <summary>
        /// The ID of this tag enumerated value.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            // Same change-only rule as the other properties. ID is DataMember Order 1, and the
            // Order values fix the serialized member sequence.
            get => _ID;
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// The tag ID for the the tag to which this enumerated value pertains.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        [Display(Name = "Tag", ResourceType = typeof(Strings))]
        public int TagID
        {
            // Required on an int is always satisfied, because an int can never be null. A TagID of
            // 0 passes validation.
            get => _TagID;
            set
            {
                if (_TagID == value) return;
                _TagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        /// <summary>
        /// The actual enumerated value that is currently generating the alarm.
        /// </summary>
        [DataMember(Order = 3)]
        [Required]
        [Display(Name = "Value", ResourceType = typeof(Strings))]
        public int Value
        {
            // Value is matched against the tag's current enumerated value. Because Required cannot
            // reject an int, 0 is accepted as an ordinary value.
            get => _Value;
            set
            {
                if (_Value == value) return;
                _Value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// The description for this tag enumerated value.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        public string Description
        {
            get => _Description;
            set
            {
                // Required rejects null and, by default, empty or whitespace-only text. Ordinal
                // comparison means a change in case alone still notifies.
                if (string.Equals(_Description, value, StringComparison.Ordinal)) return;
                _Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// The value indicates whether the event generation on this enumerated value is enabled (true) or not (false).
        /// </summary>
        [DataMember(Order = 5)]
        [Required]
        [Display(Name = "Enabled", ResourceType = typeof(Strings))]
        public bool Enabled
        {
            get => _Enabled;
            set
            {
                // Required on a bool never fails, so Enabled always passes validation whether it
                // is true or false.
                if (_Enabled == value) return;
                _Enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        /// <summary>
        /// The notification message that will be used as the title of the event message when the notification is reported.
        /// </summary>
        [DataMember(Order = 6)]
        [Required]
        [Display(Name = "Notification", ResourceType = typeof(Strings))]
        public string NotificationMessage
        {
            get => _NotificationMessage;
            set
            {
                // Used as the event title, so Required keeps it from being null or empty when
                // validation runs.
                if (string.Equals(_NotificationMessage, value, StringComparison.Ordinal)) return;
                _NotificationMessage = value;
                OnPropertyChanged(nameof(NotificationMessage));
            }
        }

        /// <summary>
        /// The priority associated with the tag when it enters this enumerated value.
        /// </summary>
        [DataMember(Order = 7)]
        [Required]
        [Display(Name = "Priority", ResourceType = typeof(Strings))]
        public TagEventPriority Priority
        {
            get => _Priority;
            set
            {
                // Required on an enum never fails, so an unset Priority passes as the enum's zero
                // value.
                if (_Priority == value) return;
                _Priority = value;
                OnPropertyChanged(nameof(Priority));
            }
        }
    }
}
