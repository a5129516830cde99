/*
 * Data contract for a sender ID and a timestamp; Order fixes member order, and the unmarked event
 * is not serialized.
 */
namespace Quaveno.Service.Shared.Chat
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class ReceivingInteraction : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Order = 1)]
        public int SenderID { get; set; }

        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }
    }
}
