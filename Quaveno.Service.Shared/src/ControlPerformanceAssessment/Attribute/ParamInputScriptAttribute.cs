/*
 * Tags a property with a name and stores it as given; unlike CpaGeneralSettingAttribute, nothing
 * checks that the name matches an existing property.
 */
using System;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ParamInputScriptAttribute : System.Attribute
    {
        public ParamInputScriptAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        public string GetPropertyName()
        {
            return PropertyName;
        }
    }
}
