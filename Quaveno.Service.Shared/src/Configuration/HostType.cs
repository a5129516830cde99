/*
 * Host operating system, with Unknown at 0 as the default value.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public enum HostType
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Windows,
        [EnumMember]
        Linux,
        [EnumMember]
        MacOS
    }
}
