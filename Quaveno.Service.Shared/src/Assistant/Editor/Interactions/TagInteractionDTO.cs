/*
 * Refers to one tag by TagID; TrendInteractionDTO extends it with a TimeSpan.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class TagInteractionDTO
    {
        [DataMember(Order = 1)]
        public int TagID { get; set; }
    }
}
