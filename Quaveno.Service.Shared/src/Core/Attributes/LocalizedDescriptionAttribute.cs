using System;
using System.ComponentModel;
using System.Reflection;
using GalraTec;

namespace Quaveno.Service.Shared.Core.Attributes
{
    /// <summary>
    /// Attribute used to localize the description filed of a <see cref="DescriptionAttribute"/>
    /// </summary>
    public class LocalizedDescriptionAttribute :
        DescriptionAttribute
    {
        /// <summary>
        /// Getter used to get the description
        /// </summary>
        private Lazy<Func<string>> InnerDescriptionGetter;


        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedDescriptionAttribute"/> class
        /// </summary>
        public LocalizedDescriptionAttribute(string key, Type type = null) :
            base(key)
        {
            // Without an explicit resource type the key is looked up on Strings.
            type = type ?? typeof(Strings);

            // The property lookup runs once, on first read of Description, and the resulting
            // getter is cached by Lazy.
            this.InnerDescriptionGetter = new Lazy<Func<string>>(() =>
            {
                // Only a public static property named exactly as the key is found.
                PropertyInfo propertyInfo = type?.GetProperty(key, BindingFlags.Public | BindingFlags.Static);

                if (propertyInfo != null)
                {
                    // The value is read on every access, so the text follows the current resource
                    // culture; a null value becomes an empty string.
                    return () => propertyInfo.GetValue(propertyInfo.DeclaringType, null)?.ToString() ?? "";
                }

                // When no matching property exists the raw key is shown as the description.
                return () => key;
            });
        }

        /// <summary>
        /// To access the description
        /// </summary>
        public override string Description
        {
            // Overrides the base text so the key passed to the base constructor is never returned
            // directly when a resource is found.
            get { return this.InnerDescriptionGetter.Value.Invoke(); }
        }
    }
}
