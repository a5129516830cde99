/*
 * Carries a command type, written to JSON as its enum name, with untyped parameters.
 * ShortcutAttribute marks a target with shortcut text and an optional resource message.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Core.Chat.MessageContent.Commands
{
    [DataContract]
    public class CommandMessageContentDTO
    {
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public CommandType Type { get; set; }

        [DataMember]
        public object Parameters { get; set; }
    }

    public class ShortcutAttribute : Attribute
    {
        public string Text { get; set; }
        public string Message { get; set; }

        public ShortcutAttribute(string shortcut, string messageResource = null)
        {
            Text = shortcut;
            // Message stays null when no key is passed, and GetString also returns null for a key
            // that is not in the resources.
            if (messageResource != null) Message = Strings.ResourceManager.GetString(messageResource);
        }
    }
}
