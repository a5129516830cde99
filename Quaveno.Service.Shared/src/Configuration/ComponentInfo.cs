using Ralronix.Domain.Common.Attributes;
using Ralronix.Domain.Common.Entities;
using System;
#if NETFULL && !NET35
using System.Runtime.Serialization;
#endif
#if NETSTANDARD
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
#endif
using System.ComponentModel.DataAnnotations;
using IOFile = System.IO.File;
using IODirectory = System.IO.Directory;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A DTO describing a platform component properties.
    /// </summary>
    [DataContract]
    public class ComponentInfo
    {
        /// <summary>
        /// Gets the component type.
        /// </summary>
        /// <value>
        /// The component type.
        /// </value>
        [DataMember(Order = 1)]
        public QuavenoPlatformComponent ComponentType { get; set; }
        /// <summary>
        /// Gets the device ID for device aware components. Same as <see cref="ComponentInfo.ComponentType"/> or <see cref="OSType"/> otherwise.
        /// </summary>
        /// <value>
        /// The device ID.
        /// </value>
        [DataMember(Order = 2)]
        public string DeviceID { get; set; }
        /// <summary>
        /// Gets version as string
        /// </summary>
        [DataMember(Order = 3)]
        public string Version { get; set; }
        /// <summary>
        /// Gets the operating system type of the app
        /// </summary>
        [DataMember(Order = 4)]
        public OSType OSType { get; set; }
    }
}
