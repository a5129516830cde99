/*
 * Data contract for a message, holding a receiver ID and text content in that Order; the event is
 * not serialized.
 */
namespace Quaveno.Service.Shared.Chat
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class SendingMessage : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Order = 1)]
        public int ReceiverID { get; set; }

        [DataMember(Order = 2)]
        public string Content { get; set; }
    }
}
