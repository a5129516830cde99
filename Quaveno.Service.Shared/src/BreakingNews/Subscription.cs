using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.BreakingNews
{
    /// <summary>
    /// Represents a breaking news subscription.
    /// </summary>
    [DataContract]
    public class Subscription : DataValidatingModel
    {
        private int _id;
        private int _infoId;
        private int _editedBy;
        private DateTime _editedTimestamp;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                // Returning on an equal value keeps the event from firing when a deserialized or
                // rebound object is set to the same ID.
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Gets or sets the info ID.
        /// </summary>
        [DataMember]
        public int InfoID
        {
            get { return _infoId; }
            set
            {
                // Links the subscription to an Info by its ID; nothing here checks that such an
                // Info exists.
                if (_infoId == value)
                    return;
                _infoId = value;
                OnPropertyChanged(nameof(InfoID));
            }
        }

        /// <summary>
        /// Gets or sets the integer id of the person who opted-in for the subscription
        /// </summary>
        [DataMember]
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value)
                    return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Gets or sets the time when subscription was edited
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // Ticks alone are compared, so switching only the Kind of the timestamp leaves it
                // unchanged and raises no event.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
