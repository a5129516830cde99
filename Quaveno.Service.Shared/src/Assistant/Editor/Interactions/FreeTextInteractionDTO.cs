/*
 * Carries one free Text string and does not derive from InteractionDTO.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class FreeTextInteractionDTO
    {
        [DataMember(Order = 1)]
        public string Text { get; set; }
    }
}
