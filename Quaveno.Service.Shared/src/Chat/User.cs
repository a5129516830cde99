/*
 * Data contract for a user's ID, state and edit timestamp; only the three DataMember properties
 * are serialized, in Order 1 to 3.
 */
namespace Quaveno.Service.Shared.Chat
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class User : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public UserState State { get; set; }

        [DataMember(Order = 3)]
        public DateTime EditedTimestamp { get; set; }
    }
}
