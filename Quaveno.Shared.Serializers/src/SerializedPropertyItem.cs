/*
 * Describes one mapped column: the property it fills, its header text in CustomName mode, its
 * zero-based column position, and whether a missing or unparsable value counts as an error.
 */
using System;

namespace Quaveno.Shared.Serializers
{
    public class SerializedPropertyItem
    {
        public string Name { get; set; }

        public string TypeName { get; set; }

        public string CustomName { get; set; }

        public int Index { get; set; }

        public bool Required { get; }

        public SerializedPropertyItem(string name, string typeName, string customName, int index, bool required = true)
        {
            Name = name;
            TypeName = typeName;
            CustomName = customName;
            Index = index;
            Required = required;
        }
    }
}
