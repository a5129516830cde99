/*
 * Holds notification channel identifier constants; only the default channel is defined.
 */
namespace Quaveno.Mobile.Platform.Notifications
{
    public static class NotificationChannelIDs
    {
        public const string Default = "Default";
    }
}
