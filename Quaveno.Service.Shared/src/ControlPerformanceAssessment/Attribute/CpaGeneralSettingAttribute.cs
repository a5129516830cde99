/*
 * Marks a member with the name of a GeneralSetting property, and keeps that name only if such a
 * property exists.
 */
using System;
using System.Linq;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Attribute
{
    public class CpaGeneralSettingAttribute : System.Attribute
    {
        public CpaGeneralSettingAttribute(string propertyName)
        {
            var generalSetting = new GeneralSetting();
            var types = generalSetting.GetType().GetProperties();
            // The match is case-sensitive: "Iae" is kept, while "IAE" leaves PropertyName null.
            if (types.Any(x => x.Name.Equals(propertyName)))
                PropertyName = propertyName;
        }
        
        public string PropertyName { get; set; }

        public string GetPropertyName()
        {
            return PropertyName;
        }
    }
}
