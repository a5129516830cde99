/*
 * Connector driver settings that add a single serialized UseService flag, off by default.
 */
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public class AspentechDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        public bool UseService { get; set; } = false;
    }
}
