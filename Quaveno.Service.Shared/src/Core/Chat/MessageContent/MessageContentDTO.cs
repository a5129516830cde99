/*
 * Holds the body of a chat message. It has a content type written to JSON as its enum name,
 * untyped data, an optional text-to-speech string, and the ShouldRead and DisableMic flags.
 * ShouldRead starts true and DisableMic starts false, and each setter notifies only when the value
 * really changes.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Chat.MessageContent
{
    [DataContract]
    public class MessageContentDTO : DataValidatingModel
    {
        private MessageContentType type;
        private object data;
        private string textToSpeechData;
        /// <summary>
        /// The initializer runs only when a constructor runs. DataContractSerializer builds objects
        /// without constructors, so a payload that lacks this member leaves it false there, whereas
        /// Json.NET keeps true.
        /// </summary>
        private bool shouldRead = true;
        private bool disableMic = false;

        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public MessageContentType Type
        {
            get => type;
            set
            {
                if (type == value) return;
                type = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public object Data
        {
            get => data;
            set
            {
                // Data is untyped, so Equals falls back to the runtime type's Equals; a fresh
                // object with identical contents usually counts as a change.
                if (Equals(data, value)) return;
                data = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string TextToSpeechData
        {
            get => textToSpeechData;
            set
            {
                // The comparison is ordinal, so text that differs only in case or whitespace is
                // stored and notifies.
                if (string.Equals(textToSpeechData, value)) return;
                textToSpeechData = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public bool ShouldRead
        {
            get => shouldRead;
            set
            {
                if (shouldRead == value) return;
                shouldRead = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public bool DisableMic
        {
            get => disableMic;
            set
            {
                if (disableMic == value) return;
                disableMic = value;
                OnPropertyChanged();
            }
        }
    }
}
