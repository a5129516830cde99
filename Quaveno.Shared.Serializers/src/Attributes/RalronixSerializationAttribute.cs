/*
 * Marks a property with how it should be serialized, plus an optional free-text description.
 */
using Quaveno.Shared.Serializers.Enums;
using System;

namespace Quaveno.Shared.Serializers.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RalronixSerializationAttribute : Attribute
    {
        public string Description { get; set; }

        public RalronixSerializationType SerializationType { get; }

        /// <summary>
        /// With no argument the property is treated as Required.
        /// </summary>
        public RalronixSerializationAttribute(RalronixSerializationType serializationType = RalronixSerializationType.Required)
        {
            SerializationType = serializationType;
        }
    }
}
