using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    /// <summary>
    /// This class is used only by the Desktop, and donot represent any database tables.
    /// </summary>
    public enum State
    {
        /// <summary>
        /// Wire strings are upper case and must match exactly. The member names mirror them.
        /// </summary>
        [EnumMember(Value = "PENDING")]
        PENDING,
        [EnumMember(Value = "STARTED")]
        STARTED,
        [EnumMember(Value = "RETRY")]
        RETRY,
        [EnumMember(Value = "FAILURE")]
        FAILURE,
        [EnumMember(Value = "SUCCESS")]
        SUCCESS
    }
}
