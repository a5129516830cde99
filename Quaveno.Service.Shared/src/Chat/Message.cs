/*
 * A serializable chat message that carries an ID, sender and receiver IDs, a timestamp and text
 * content, with change notification on each property. Every setter follows the same pattern:
 * compare with the backing field, return when equal, and otherwise store the value and raise
 * PropertyChanged. The event name comes from nameof, so renaming a property keeps it in step. The
 * DataMember Order values 1 to 5 fix the member sequence in the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Chat
{
    
    [DataContract]
    public class Message : System.ComponentModel.INotifyPropertyChanged
    {
        private long id;
        private int senderID;
        private int receiverID;
        /// <summary>
        /// This field is not nullable, so an unset timestamp holds the DateTime default instead of
        /// null.
        /// </summary>
        private DateTime timestamp;
        private string content;

        [DataMember(Order = 1)]
        public long ID
        {
            get { return id; }
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(ID)));
            }
        }

        [DataMember(Order = 2)]
        public int SenderID
        {
            get { return senderID; }
            set
            {
                if (senderID == value) return;
                senderID = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(SenderID)));
            }
        }

        [DataMember(Order = 3)]
        public int ReceiverID
        {
            get { return receiverID; }
            set
            {
                if (receiverID == value) return;
                receiverID = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(ReceiverID)));
            }
        }

        [DataMember(Order = 4)]
        public DateTime Timestamp
        {
            get { return timestamp; }
            set
            {
                // DateTime.Equals compares ticks only. Two values with the same ticks but a
                // different Kind count as equal and raise no event.
                if (DateTime.Equals(timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Timestamp)));
            }
        }

        [DataMember(Order = 5)]
        public string Content
        {
            get { return content; }
            set
            {
                // The ordinal comparison means a change in letter case alone raises the event.
                // Null compared with null is equal, so assigning null to null content stays
                // silent.
                if (string.Equals(content, value, StringComparison.Ordinal)) return;
                content = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(Content)));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is protected, so subclasses can raise notifications for members they add.
        /// With no subscribers it does nothing.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
