using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Indicates that the marked property must be validated.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ValidatePropertyAttribute : Attribute
    {
    }
}
