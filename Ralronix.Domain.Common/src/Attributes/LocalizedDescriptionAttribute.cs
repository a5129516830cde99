using System;
using System.ComponentModel;
using System.Reflection;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Ralronix.Domain.Common.Attributes
{
    /// <summary>
    /// An implementation of <see cref="DescriptionAttribute"/> that provide the localized content of the Description,
    /// if exist a resource with the key of Description
    /// </summary>
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Private implementation to provide the description content
        /// </summary>
        private Lazy<Func<string>> InnerDescriptionGetter { get; }

        /// <summary>
        /// The key doubles as the fallback description. The resource type defaults to Strings.
        /// </summary>
        public LocalizedDescriptionAttribute(string key, Type type = null)
            : base(key)
        {
            // Uses the type provided if any or the standard type
            type = type ?? typeof(Strings);

            // Creates the implementation of the provider to the description
            this.InnerDescriptionGetter = new Lazy<Func<string>>(() =>
            {
                // Tries to recovery the local info for a description
                PropertyInfo localInfo = type?.GetProperty(key, BindingFlags.Static | BindingFlags.Public);

                // If exists then uses the property to recovery the value defined in a resource file
                if (localInfo != null)
                {
                    // Looks up the value on every read, so the text follows the resource culture
                    // at that moment. A null value gives "".
                    return new Func<string>(() => localInfo.GetValue(localInfo.DeclaringType, null)?.ToString() ?? "");
                }
                // Otherwise returns an absolute value
                else
                {
                    // Stores the description content using the base implementation
                    return new Func<string>(() => key);
                }
            });
        }

        //
        // Summary:
        //     Gets the description stored in this attribute.
        //
        // Returns:
        //     The description stored in this attribute.
        //     It will Check if exist a value with the contained key in the resource file,
        //     if true used the resource value otherwise will return the name.
        public override string Description
        {
            // The Lazy resolves the property lookup only once. A missing property returns the raw
            // key.
            get
            {
                // Provides the value from the inner provider
                return this.InnerDescriptionGetter.Value.Invoke();
            }
        }
    }
}
