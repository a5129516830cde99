/*
 * A serializable chat interaction record that holds an ID, a sender ID, a receiver ID and optional
 * received and read timestamps, and raises change notifications. Each setter compares the new
 * value with its backing field and returns early when they are equal. Otherwise it stores the
 * value and raises PropertyChanged with the property's name, so listeners hear only about real
 * changes.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Chat {
    [DataContract]
    public class Interaction : System.ComponentModel.INotifyPropertyChanged
    {
        private long id;
        private int senderID;
        private int receiverID;
        /// <summary>
        /// Both timestamps start as null, which means no time has been recorded yet.
        /// </summary>
        private Nullable<System.DateTime> receivedTimestamp;
        private Nullable<System.DateTime> readTimestamp;

        /// <summary>
        /// The Order values 1 to 5 fix the member sequence in the data contract. Renumbering them
        /// changes the serialized layout.
        /// </summary>
        [DataMember (Order = 1)]
        public long ID {
            get { return id; }
            set {
                // This early return stops an assignment of the same value from raising
                // PropertyChanged.
                if (id == value) return;
                id = value;
                OnPropertyChanged (new System.ComponentModel.PropertyChangedEventArgs (nameof (ID)));
            }
        }
        [DataMember (Order = 2)]
        public int SenderID {
            get { return senderID; }
            set {
                if (senderID == value) return;
                senderID = value;
                OnPropertyChanged (new System.ComponentModel.PropertyChangedEventArgs (nameof (SenderID)));
            }
        }
        [DataMember (Order = 3)]
        public int ReceiverID {
            get { return receiverID; }
            set {
                if (receiverID == value) return;
                receiverID = value;
                OnPropertyChanged (new System.ComponentModel.PropertyChangedEventArgs (nameof (ReceiverID)));
            }
        }
        
        [DataMember (Order = 4)]
        public Nullable<System.DateTime> ReceivedTimestamp {
            get { return receivedTimestamp; }
            set {
                // Nullable.Equals treats two nulls as equal and treats a null and a value as
                // different. Clearing an already-null timestamp stays silent, but the first
                // assignment from null raises the event.
                if (Nullable.Equals (receivedTimestamp, value)) return;
                receivedTimestamp = value;
                OnPropertyChanged (new System.ComponentModel.PropertyChangedEventArgs (nameof (ReceivedTimestamp)));
            }
        }

        [DataMember (Order = 5)]
        public Nullable<System.DateTime> ReadTimestamp {
            get { return readTimestamp; }
            set {
                if (Nullable.Equals (readTimestamp, value)) return;
                readTimestamp = value;
                OnPropertyChanged (new System.ComponentModel.PropertyChangedEventArgs (nameof (ReadTimestamp)));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke reads the event once. When there are no subscribers the call
        /// does nothing.
        /// </summary>
        protected void OnPropertyChanged (System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke (this, eventArgs);
        }
    }
}
