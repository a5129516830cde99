/*
 * Models chat messages that are either private between users or exchanged with the assistant. The
 * abstract base holds the shared user ID, conversation, timestamp, content and voice flag. Each
 * setter returns early when the value is unchanged and otherwise stores it and calls the inherited
 * OnPropertyChanged. Subclasses fix the chat type, and the private variant adds a destination ID.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Core.Chat.MessageContent;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Chat
{
    [DataContract]
    public abstract class ChatMessageDTO : DataValidatingModel
    {
        private int userID;
        private Guid conversationID;
        private DateTime timestamp;
        private MessageContentDTO content;
        private bool usingVoice;

        /// <summary>
        /// This is ignored during serialization, so the chat type is carried only by which subclass
        /// an object is, not by a field of its own.
        /// </summary>
        [IgnoreDataMember]
        public abstract ChatType Type { get; }

        [DataMember]
        public int UserID
        {
            get => userID;
            set
            {
                if (userID == value) return;
                userID = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public Guid ConversationID
        {
            get => conversationID;
            set
            {
                if (conversationID == value) return;
                conversationID = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public DateTime Timestamp
        {
            get => timestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so the same tick count given as
                // Utc instead of Local counts as equal and raises no change.
                if (DateTime.Equals(timestamp, value)) return;
                timestamp = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public MessageContentDTO Content
        {
            get => content;
            set
            {
                // The static Equals handles null on either side and otherwise uses the content
                // type's own Equals, which means reference identity unless an override exists.
                if (Equals(content, value)) return;
                content = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public bool UsingVoice
        {
            get => usingVoice;
            set
            {
                if (usingVoice == value) return;
                usingVoice = value;
                OnPropertyChanged();
            }
        }
    }

    [DataContract]
    public class UserChatMessageDTO : ChatMessageDTO
    {
        private int destinationID;

        [IgnoreDataMember]
        public override ChatType Type => ChatType.UserPrivate;

        [DataMember]
        public int DestinationID
        {
            get => destinationID;
            set
            {
                if (destinationID == value) return;
                destinationID = value;
                OnPropertyChanged();
            }
        }
    }

    [DataContract]
    public class AssistantChatMessageDTO : ChatMessageDTO
    {
        [IgnoreDataMember]
        public override ChatType Type => ChatType.Assistant;
    }
}
