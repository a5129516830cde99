/*
 * Describes command buttons attached to a message. A container holds a single-execution flag and a
 * list of buttons, and each button has a type, a name and untyped content that notifies on change.
 * LinkCommandContentDTO pairs a Link with a dictionary of named parameters.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Sys;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Chat.MessageContent.CommandButtons
{
    [DataContract]
    public class CommandButtonMessageContainerDTO
    {
        [DataMember]
        public bool ExecuteOnce { get; set; }

        [DataMember]
        public IList<CommandButtonMessageContentDTO> Buttons { get; set; }
    }

    [DataContract]
    public class CommandButtonMessageContentDTO : DataValidatingModel
    {
        private CommandButtonType type;
        private string name;
        private object content;

        [DataMember]
        public CommandButtonType Type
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
        public string Name
        {
            get => name;
            set
            {
                // string.Equals is ordinal and null-safe, so a change in letter case alone still
                // counts as a change and notifies.
                if (string.Equals(name, value)) return;
                name = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public object Content
        {
            get => content;
            set
            {
                // Content is untyped, so for objects without an Equals override, assigning a new
                // object with the same data still notifies.
                if (Equals(content, value)) return;
                content = value;
                OnPropertyChanged();
            }
        }
    }

    [DataContract]
    public class LinkCommandContentDTO
    {
        [DataMember]
        public Link Link { get; set; }

        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
