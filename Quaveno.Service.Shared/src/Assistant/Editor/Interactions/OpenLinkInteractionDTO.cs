/*
 * Carries the link to open as a plain Link string.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class OpenLinkInteractionDTO
    {
        [DataMember(Order = 1)]
        public string Link { get; set; }
    }
}
