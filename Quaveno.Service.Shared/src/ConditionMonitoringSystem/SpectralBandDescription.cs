/*
 * Lightweight serializable identity of a spectral band: an ID, a display name and a tag ID, all
 * required members in contract order 1 to 3.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class SpectralBandDescription : IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(IsRequired = true, Order=1)]
        public int ID { get; set; }

        [DataMember(IsRequired = true, Order=2)]
        public string Name { get; set; }

        [DataMember(IsRequired = true, Order=3)]
        public int TagID { get; set; }

    }
}
