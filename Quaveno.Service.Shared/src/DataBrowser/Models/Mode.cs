/*
 * Mode values serialized by their own names. Unlike DataBrowser.Api.Mode, this enum adds None.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public enum Mode
    {
        [EnumMember(Value = "Positive")]
        Positive,
        [EnumMember(Value = "Negative")]
        Negative,
        [EnumMember(Value = "NotIncluded")]
        NotIncluded,
        [EnumMember(Value = "None")]
        None
    }
}
