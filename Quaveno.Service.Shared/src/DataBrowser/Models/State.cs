/*
 * Task states serialized as their uppercase names through EnumMember values, numbered implicitly
 * from PENDING at 0 to SUCCESS at 4.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public enum State
    {
        [EnumMember(Value = "PENDING")]
        PENDING, //PENDING

        [EnumMember(Value = "STARTED")]
        STARTED, //STARTED

        [EnumMember(Value = "RETRY")]
        RETRY, //RETRY

        [EnumMember(Value = "FAILURE")]
        FAILURE, //FAILURE

        [EnumMember(Value = "SUCCESS")]
        SUCCESS //SUCCESS
    }
}
