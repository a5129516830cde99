namespace Quaveno.Mobile.Platform.Notifications
{
    public enum NotificationPrivacy
    {
        /// <summary>
        /// Default and Public share value 0, so an unset field reads as Public.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Show this notification in its entirety on all lockscreens.
        /// </summary>
        Public = 0,
        /// <summary>
        /// Do not reveal any part of this notification on a secure lockscreen.
        /// </summary>
        Secret = 1,
        /// <summary>
        /// Show this notification on all lockscreens, but conceal sensitive or private information on secure lockscreens.
        /// </summary>
		Private = 2
    }
}
