/*
 * Adds a TimeSpan with Order 2 to the TagID inherited from TagInteractionDTO.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class TrendInteractionDTO : TagInteractionDTO
    {
        [DataMember(Order = 2)]
        public TimeSpan Timespan { get; set; }
    }
}
