/*
 * Four request states, numbered from 0, so an unset status reads as Requested.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ResourcePlanning

{
    [DataContract]
    public enum Status
    {
        [EnumMember]
        Requested = 0,
        [EnumMember]
        Scheduled = 1,
        [EnumMember]
        Reproved = 2,
        [EnumMember]
        Canceled = 3,
    }
}
