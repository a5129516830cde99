using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Extended version of <see cref="ComponentVersionInfo"/> that also contains the file on disk.
    /// </summary>
    /// <seealso cref="Quaveno.Service.Shared.Configuration.ComponentVersionInfo" />
    [DataContract]
    public class ComponentLocalVersionInfo : ComponentVersionInfo
    {
        /// <summary>
        /// Gets the component file
        /// </summary>
        [IgnoreDataMember]
        public System.IO.FileInfo File { get; set; }
    }
}
