/*
 * Lists three column definition kinds: Auto, CustomName and IndexPosition.
 */
namespace Quaveno.Shared.Serializers
{
    public enum ColumnDefinitionType
    {
        Auto,
        CustomName,
        IndexPosition,
    }
}
