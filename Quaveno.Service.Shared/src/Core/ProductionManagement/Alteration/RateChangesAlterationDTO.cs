/*
 * Serializable alteration entry for a rate of change, named by both an int ID and a Guid, with an
 * int holding time and a float possible delta.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Alteration
{
    [DataContract]
    public class RateChangesAlterationDTO : IEntity<int>
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int RateOfChangeId { get; set; }

        [DataMember]
        public Guid RateOfChange {get;set;}

        [DataMember]
        public int AlterationId { get; set; }

        [DataMember]
        public int HoldingTime { get; set; }

        [DataMember]
        public float PossibleDelta { get; set; }

    }
}
