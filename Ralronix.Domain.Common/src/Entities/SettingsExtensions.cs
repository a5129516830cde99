/*
 * Converts between SerializationDefinition and SerializedPropertyItem, copying name, type name and
 * custom name and shifting the index by one.
 */
using Quaveno.Shared.Serializers;

namespace Ralronix.Domain.Common.Entities
{
    public static class SettingsExtensions
    {
        public static SerializedPropertyItem SerializationDefinitionToSerializedPropertyItem(this SerializationDefinition sDefinition)
        {
            // Index 3 here becomes 2 in the item; converting back adds 1, giving 3 again.
            return new SerializedPropertyItem(sDefinition.Name, sDefinition.TypeName, sDefinition.CustomName, sDefinition.Index - 1, true);
        }

        public static SerializationDefinition SerializedPropertyItemToSerializationDefinition(this SerializedPropertyItem spItem)
        {
            return new SerializationDefinition(spItem.Name, spItem.TypeName, spItem.CustomName, spItem.Index + 1);
        }
    }
}
