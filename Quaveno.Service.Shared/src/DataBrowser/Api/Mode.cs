using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataBrowser.Api
{
    /// <summary>
    /// This class is used only by the Desktop, and donot represent any database tables.
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// EnumMember values fix the wire text, so renaming a member leaves the serialized string
        /// unchanged.
        /// </summary>
        [EnumMember(Value = "Positive")]
        Positive,
        [EnumMember(Value = "Negative")]
        Negative,
        [EnumMember(Value = "NotIncluded")]
        NotIncluded
    }
}
