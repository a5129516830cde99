using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Alteration
{
    /// <summary>
    /// An alteration that repeats every RepeatingRate minutes from StartTimestamp.
    /// </summary>
    [DataContract]
    public class RecurrentAlterationDTO : AlterationBaseDTO
    {
        [DataMember] public DateTime StartTimestamp { get; set; }
        [DataMember] public bool ConsiderPast { get; set; }
        [DataMember] public int Duration { get; set; }
        [DataMember] public int RepeatingRate { get; set; }
    }
}
