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
using System.Linq;
using IOFile = System.IO.File;
using IODirectory = System.IO.Directory;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A DTO describing a platform component file version.
    /// </summary>
    [DataContract]
    public class ComponentVersionInfo
    {
        /// <summary>
        /// Gets last modified stamp
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Gets version as string
        /// </summary>
        [DataMember(Order = 2)]
        public string Version { get; set; }
        /// <summary>
        /// Gets additional description or validation error
        /// </summary>
        [DataMember(Order = 3)]
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether update (from this version) is available.
        /// </summary>
        [DataMember(Order = 4)]
        public bool UpdateAvailable { get; set; }
    }
}
