using System;

namespace Quaveno.Service.Shared.Any
{
    /// <summary>
    /// Names the type that a <see cref="ValueType"/> member stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TypeAttribute : Attribute
    {
        public TypeAttribute(Type type) => Type = type;

        public Type Type { get; }
    }
}
