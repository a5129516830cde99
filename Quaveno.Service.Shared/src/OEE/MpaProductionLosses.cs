using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Represents a row in the Production Losses table.
    /// </summary>
    [DataContract]
    public class MpaProductionLosses
    {
        /// <summary>
        /// Production Losses Id
        /// </summary>
        [DataMember]
        public int IdProductionLosses { get; set; }

        /// <summary>
        /// Tag id.
        /// </summary>
        [DataMember]
        public int IdTag { get; set; }

        /// <summary>
        /// Timestamp
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Losses type id
        /// </summary>
        [DataMember]
        public int IdLossesType { get; set; }

        /// <summary>
        /// Production Loss
        /// </summary>
        [DataMember]
        public float? ProductionLoss { get; set; }      
    }
}
