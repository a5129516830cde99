/*
 * Attribute that tags a method with a QuavenoPlatformComponent; AllowMultiple lets one method
 * carry several, each exposed read-only after construction.
 */
using Ralronix.Domain.Common.Entities;
using System;

namespace Ralronix.Domain.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class MobileAppAttribute : Attribute
    {
        public MobileAppAttribute(QuavenoPlatformComponent mobileApp)
        {
            QuavenoPlatformComponent = mobileApp;
        }

        public QuavenoPlatformComponent QuavenoPlatformComponent { get; }
    }
}
