namespace Quaveno.Mobile.Forms.Core
{
    using System;
    using System.Reflection;
    using Ralronix.Domain.Common.Entities;
    using Xamarin.Forms;

    /// <summary>
    /// A basic app information.
    /// </summary>
    public class BaseApp : Application
    {
        /// <summary>
        /// Gets the <see cref="AppInfo"/> value for associate the specified type.
        /// </summary>
        /// <param name="appType">The application type.</param>
        /// <returns>A <see cref="AppInfo"/> value for the related <see cref="appType"/>.</returns>
        public static AppInfo GetAppInfo(Type appType)
        {
            // Without the attribute, a new AppInfo is returned instead of null, so callers can
            // read its members directly. Declaring the attribute more than once makes
            // GetCustomAttribute throw AmbiguousMatchException.
            return appType.GetTypeInfo().GetCustomAttribute<AppInfo>() ?? new AppInfo();
        }

        /// <summary>
        /// Gets the application information.
        /// </summary>
        /// <typeparam name="TAppInfoHost">The type of the application information host.</typeparam>
        /// <returns>
        /// A <see cref="AppInfo"/> value for the related <see cref="TAppInfoHost" />.
        /// </returns>
        public static AppInfo GetAppInfo<TAppInfoHost>()
        {
            // Same lookup, keyed by the type argument.
            return GetAppInfo(typeof(TAppInfoHost));
        }

        /// <summary>
        /// Gets the AppInsights key for the specified type.
        /// </summary>
        /// <param name="appType">The application type.</param>
        /// <returns>A <see cref="AppInfo.InsightsReleaseKey"/> value of the related <see cref="appType"/>.</returns>
        public static string GetInsightKey(Type appType)
        {
            // A type without the attribute yields the key of a default-constructed AppInfo rather
            // than failing.
            return GetAppInfo(appType).InsightsReleaseKey;
        }

        /// <summary>
        /// Gets the AppInsights key for the specified type.
        /// </summary>
        /// <typeparam name="TAppInfoHost">The type of the application information host.</typeparam>
        /// <returns>A <see cref="AppInfo.InsightsReleaseKey" /> value.</returns>
        public static string GetInsightKey<TAppInfoHost>()
        {
            // Generic form of GetInsightKey(Type), with the same fallback.
            return GetInsightKey(typeof(TAppInfoHost));
        }

        /// <summary>
        /// Gets the <see cref="AppInfo.Component"/> value of the <see cref="appType"/>.
        /// </summary>
        /// <param name="appType">The application type.</param>
        /// <returns>A <see cref="AppInfo.Component"/> value.</returns>
        public static QuavenoPlatformComponent GetComponentType(Type appType)
        {
            // Like the key, this falls back to the Component of a default AppInfo when the type
            // has no attribute.
            return GetAppInfo(appType).Component;
        }

        /// <summary>
        /// Gets the <see cref="AppInfo.Component" /> value of the <see cref="TAppInfoHost" />.
        /// </summary>
        /// <typeparam name="TAppInfoHost">The type of the application information host.</typeparam>
        /// <returns>A <see cref="AppInfo.Component" /> value.</returns>
        public static QuavenoPlatformComponent GetComponentType<TAppInfoHost>()
        {
            // Generic form of GetComponentType(Type).
            return GetComponentType(typeof(TAppInfoHost));
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected BaseApp()
        {
        }
    }
}
