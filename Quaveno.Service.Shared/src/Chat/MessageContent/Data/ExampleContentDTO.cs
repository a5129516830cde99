/*
 * Serializable description and example string pair; the Order values put Description before
 * Example.
 */
namespace Quaveno.Service.Shared.Chat.MessageContent.Data
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ExampleContentDTO
    {
        [DataMember(Order = 1)]
        public string Description { get; set; }

        [DataMember(Order = 2)]
        public string Example { get; set; }
    }
}
