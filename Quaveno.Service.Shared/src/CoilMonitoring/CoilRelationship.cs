using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// Coil relationship between an entry and an exit coil for Measurement manager
    /// </summary>
    [DataContract]
    public class CoilRelationship
    {
        /// <summary>
        /// Intenal unique identifier.
        /// </summary>
        [DataMember(Order = 1)]
        public int Id { get; set; }
        /// <summary>
        /// Coil NO in PLC Input System
        /// </summary>
        [DataMember(Order = 2)]
        public int EntryCoilNo { get; set; }
        /// <summary>
        /// Distance from head in meters for the Input System
        /// </summary>
        [DataMember(Order = 3)]
        public double EntryCoilFromHead { get; set; }
        /// <summary>
        /// Length in meters of the input coil
        /// </summary>
        [DataMember(Order = 4)]
        public double EntryCoilLength { get; set; }
        /// <summary>
        /// Unique identifier for the PLC Input System result.
        /// </summary>
        [DataMember(Order = 5)]
        public int? EntryCoilId { get; set; }
        /// <summary>
        /// Unique identifier for the PLC Input System Output Result.
        /// </summary>
        [DataMember(Order = 6)]
        public int? ExitCoilId { get; set; }
    }
}
