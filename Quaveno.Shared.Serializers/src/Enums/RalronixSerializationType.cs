/*
 * Lists six serialization kinds; Required is the attribute's default.
 */
namespace Quaveno.Shared.Serializers.Enums
{
    public enum RalronixSerializationType
    {
        Optional,
        Required,
        Ignore,
        OriginalValue,
        Optimize,
        Default,
    }
}
