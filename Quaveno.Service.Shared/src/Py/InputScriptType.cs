/*
 * Data contracts carry these as the strings exec and eval, not numbers.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Py
{
    [DataContract]
    public enum InputScriptType
    {
        [EnumMember(Value = "exec")]
        Exec = 0,

        [EnumMember(Value = "eval")]
        Eval = 1
    }
}
