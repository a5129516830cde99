using System;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Names the platform component of an app and its insights keys.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AppInfo : Attribute
    {
        public QuavenoPlatformComponent Component { get; set; }

        public string InsightsDevKey { get; set; }

        public string InsightsReleaseKey { get; set; }
    }
}
