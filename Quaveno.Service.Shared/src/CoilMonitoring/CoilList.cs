using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// Coil list for coil data pagination result.
    /// </summary>
    [DataContract]
    public class CoilList
    {
        /// <summary>
        /// Unique identifier for the coil data
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }
    }
}
