/*
 * Describes a one-time alteration with start and end timestamps, a Duration, a flexibility flag
 * and its exceptions. Exceptions has no initializer, so it stays null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Alteration
{
    /// <summary>
    /// An alteration applied once, between StartTimestamp and EndTimestamp.
    /// </summary>
    [DataContract]
    public class OneTimeAlterationDTO : AlterationBaseDTO
    {
        [DataMember] public DateTime StartTimestamp { get; set; }
        [DataMember] public DateTime EndTimestamp { get; set; }
        [DataMember] public int Duration { get; set; }
        [DataMember] public bool IsFlexible { get; set; }
        [DataMember] public IList<AlterationExceptionDTO> Exceptions { get; set; }
    }
}
