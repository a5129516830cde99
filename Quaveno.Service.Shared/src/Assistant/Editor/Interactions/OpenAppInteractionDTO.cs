/*
 * Identifies the app to open by a plain int App value, not by an enum.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Assistant.Editor.Enums;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class OpenAppInteractionDTO
    {
        [DataMember(Order = 1)]
        public int App { get; set; }
    }
}
