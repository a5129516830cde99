#if NETFULL && !NET35
using System.Runtime.Serialization;
#endif
#if NETSTANDARD
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
#endif
using System;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Entity for commands
    /// </summary>
    [DataContract]
    public class CommandsDTO
    {
        /// <summary>
        /// Gets or sets IdHostCommand
        /// </summary>
        [DataMember]
        public int IdHostCommand { get; set; }
        /// <summary>
        /// Gets or sets IdHost
        /// </summary>
        [DataMember]
        public int IdHost { get; set; }
        /// <summary>
        /// Gets or sets Type
        /// </summary>
        /// <value>
        /// The Type.
        /// </value>
        [DataMember]
        public CommandsType Type { get; set; }
        /// <summary>
        /// Gets or sets Status
        /// </summary>
        /// <value>
        /// The Status.
        /// </value>
        [DataMember]
        public CommandStatusType Status { get; set; }
        /// <summary>
        /// Gets or sets CommandParameter
        /// </summary>
        [DataMember]
        public string CommandParameter { get; set; }
    }
}
