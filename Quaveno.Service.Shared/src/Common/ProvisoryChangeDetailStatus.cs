/*
 * Wraps an enumeration of change-detail states with explicit values 0 to 5: request, approval and
 * completion for execution, then the same three for removal.
 */
namespace Quaveno.Service.Shared.Common
{
    using System.Runtime.Serialization;

    public class ProvisoryChangeDetailStatus
    {
        [DataContract]
        public enum Value
        {
            [EnumMember]
            Execution_Requested = 0,

            [EnumMember]
            Execution_Approved = 1,

            [EnumMember]
            Executed = 2,

            [EnumMember]
            Removal_Requested = 3,

            [EnumMember]
            Removal_Approved = 4,

            [EnumMember]
            Removed = 5,
        }
    }
}
