/*
 * User and session settings layered on ISettings and IUser: the auth token, server endpoints,
 * identity, language, privacy and access timestamps, the last scanned code and the offline flag.
 * Several members, such as IsAuthenticated, WebApiEndPoint and IsServerDefined, have only getters.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Shared.Core
{
    public interface IUserSettings : ISettings, IUser
    {
        string AuthToken { get; set; }

        bool HasUserInfo { get; }

        string WebApiEndPoint { get; }

        string ServerEndPoint { get; set; }

        bool IsAuthenticated { get; }

        bool IsAuthenticatedWithUserInfo { get; }

        bool IsServerDefined { get; }

        string UserAvatarUrl { get; }

        string UserFullName { get; set; }

        int? UserId { get; set; }

        UserType UserType { get; set; }

        bool IsAnonymous { get; }

        /// <summary>
        /// LastScannedCode and LastScannedCodeDescription have no setters; SetLastScannedCode takes
        /// both values together.
        /// </summary>
        string LastScannedCode { get; }

        string LastScannedCodeDescription { get; }

        CultureInfo PreferredLanguageCulture { get; set; }

        DateTime? LastAccess { get; set; }

        DateTime? PrivacyTimestamp { get; set; }

        string PreferredLanguage { get; set; }

        bool InOfflineMode { get; set; }

        string GetUserAvatarUrl(int userId, int size = 80);

        void SetLastScannedCode(string code, string description);

        /// <summary>
        /// isOffline is a nullable bool that defaults to null, so callers can pass true or false or
        /// leave it out.
        /// </summary>
        void ToggleOfflineUsage(bool? isOffline = default);
    }
}
