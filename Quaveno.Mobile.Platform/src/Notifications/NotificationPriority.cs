/*
 * Notification priority levels; Default shares value 2 with High, so they compare equal.
 */
namespace Quaveno.Mobile.Platform.Notifications
{
    public enum NotificationPriority
    {
		Default = 2,
		Low = 0,
		Medium = 1,
		High = 2
	}
}
