/*
 * Converts LocalPlatformNotification requests into Android notifications and posts them.
 * ToNativeBuilder fills one static NotificationCompat builder shared by all calls. It builds a
 * launcher intent carrying the request's URI and typed metadata and wraps it in a pending intent
 * with a fresh request code. It then sets defaults, title, priority, visibility, count, timestamp,
 * group, progress and big-text style. Because the builder is shared, fields that a request leaves
 * unset keep the values from the previous call. Notify posts a notification, assigning an
 * incrementing id when neither a tag nor an id is given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Support.V4.App;
using Quaveno.Mobile.Platform.Notifications;
using Quaveno.Shared.Core;
using GalraTec;
using Xamarin.Forms;
using static Android.Support.V4.App.NotificationCompat;
using static Java.Util.Date;
using NotificationPriority = Quaveno.Mobile.Platform.Notifications.NotificationPriority;

namespace Quaveno.Mobile.Platform
{
    /// <summary>
    /// Platform specific extensions to convert LocalPlatformNotification to platform specific request/notification.
    /// </summary>
    public static class LocalPlatformNotificationExtensions
    {
        /// <summary>
        /// Every call to ToNativeBuilder configures and returns this same instance rather than a
        /// new builder.
        /// </summary>
        private static Builder NotificationBuilder { get; }

        /// <summary>
        /// Request code for the next content intent, so each notification keeps its own pending intent.
        /// </summary>
        private static int pendingIntentRequestCode;

        static LocalPlatformNotificationExtensions()
        {
            // Uses channel id "Default". Auto-cancel removes the notification when the user taps
            // it.
            NotificationBuilder = new Builder(Android.App.Application.Context, "Default")
                                        .SetAutoCancel(true)
                                        .SetSmallIcon(Resource.Drawable.ic_launcher_large);
        }

        public static NotificationImportance GetNativePriority(this LocalPlatformNotification notification) =>
            GetNativePriority(notification.Priority);

        public static NotificationVisibility GetNativePrivacy(this LocalPlatformNotification notification) =>
            GetNativePrivacy(notification.Privacy);

        public static Builder ToNativeBuilder(this LocalPlatformNotification notificationRequest)
        {
            var request = notificationRequest;
            var context = Android.App.Application.Context;

            var launcher = ApplicationBase.GetLauncherActivity();
            var uri = notificationRequest.Uri;
            // Only absolute URIs are attached as intent data; relative or null URIs are ignored.
            if (uri?.IsAbsoluteUri == true)
                launcher.SetData(Android.Net.Uri.Parse(uri.AbsoluteUri));

            if (notificationRequest.Metadata.Any())
            {
                var outstate = new Android.OS.Bundle(notificationRequest.Metadata.Count);
                foreach (var entry in notificationRequest.Metadata)
                {
                    // Only the listed types are copied into the bundle; values of any other type
                    // are skipped. For example, {"id": 5, "tags": ["a","b"]} becomes PutInt("id",
                    // 5) and PutStringArray("tags", ["a","b"]).
                    switch (entry.Value)
                    {
                        case string stringValue:
                            outstate.PutString(entry.Key, stringValue);
                            break;
                        case int intValue:
                            outstate.PutInt(entry.Key, intValue);
                            break;
                        case float floatValue:
                            outstate.PutFloat(entry.Key, floatValue);
                            break;
                        case double doubleValue:
                            outstate.PutDouble(entry.Key, doubleValue);
                            break;
                        case IEnumerable<string> stringValues:
                            outstate.PutStringArray(entry.Key, stringValues.ToArray());
                            break;
                        case IEnumerable<int> intValues:
                            outstate.PutIntArray(entry.Key, intValues.ToArray());
                            break;
                        case IEnumerable<float> floatValues:
                            outstate.PutFloatArray(entry.Key, floatValues.ToArray());
                            break;
                        case IEnumerable<double> doubleValues:
                            outstate.PutDoubleArray(entry.Key, doubleValues.ToArray());
                            break;
                    }
                }

                launcher.PutExtras(outstate);
            }

            // Each notification gets its own request code, so its pending intent keeps the URI
            // and extras it was built with.
            const PendingIntentFlags flags = PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable;

            // Interlocked.Increment makes the codes 1, 2, 3… across calls. Immutable keeps the
            // receiving app from altering the intent.
            var intent = PendingIntent.GetActivity(context, System.Threading.Interlocked.Increment(ref pendingIntentRequestCode), launcher, flags);

            // Starts with every bit set. The three switches below then only clear bits: for
            // Vibrate false with sound and lights on, the result is every bit except Vibrate.
            var defaults = unchecked((NotificationDefaults)~default(NotificationDefaults));

            if (notificationRequest.Vibrate)
                defaults |= NotificationDefaults.Vibrate;
            else
                defaults &= ~NotificationDefaults.Vibrate;

            if (notificationRequest.PlaySound)
                defaults |= NotificationDefaults.Sound;
            else
                defaults &= ~NotificationDefaults.Sound;

            if (notificationRequest.Lights)
                defaults |= NotificationDefaults.Lights;
            else
                defaults &= ~NotificationDefaults.Lights;

            // Priority is mapped twice: for example High becomes importance Max and then
            // PriorityMax. A count of 0 or 1 leaves the number unset.
            var builderWAction = NotificationBuilder.SetContentIntent(intent)
                                                    .SetDefaults((int)defaults)
                                                    .SetContentTitle(request.Title)
                                                    .SetPriority(ToCompatPriority(request.GetNativePriority()))
                                                    .SetVisibility((int)request.GetNativePrivacy())
                                                    .TrySetNumber(request.Count);

            // A timestamp at or before the Unix epoch, such as a default DateTimeOffset, leaves
            // the "when" time unchanged. With no group argument, the group falls back to the
            // user's email.
            var builder = builderWAction.TrySetWhen(request.ContentTimestamp)
                                        .TrySetGroup();

            // Progress notifications are made ongoing; other requests clear ongoing and progress
            // left on the shared builder.
            if (request is IProgressNotification progressNotification)
                builder.SetOngoing(true)
                       .SetProgress(progressNotification.Total, progressNotification.Progress, progressNotification.IsIndeterminate);
            else
                builder.SetOngoing(false)
                       .SetProgress(0, 0, false);

            var style = new BigTextStyle().SetBigContentTitle(request.Title)
                                          .BigText(request.Body.ToAttributed());

            // With a subtitle, it becomes both the collapsed content text and the expanded summary
            // line.
            if (!string.IsNullOrWhiteSpace(request.SubTitle))
            {
                builder.SetContentTitle(request.Title)
                       .SetContentText(request.SubTitle)
                       .SetStyle(style.SetSummaryText(request.SubTitle));
            }
            else
            {
                builder.SetContentTitle(request.Title)
                       .SetStyle(style);
            }

            // The message category is set only on API 21 (Lollipop) and above.
            builder.OnAndAbove(Android.OS.BuildVersionCodes.Lollipop, e => e.SetCategory(Notification.CategoryMessage));

            return builder;
        }

        public static Android.App.Notification ToNative(this LocalPlatformNotification request) =>
            request.ToNativeBuilder()
                   .Build();

        /// <summary>
        /// An explicit group wins. Otherwise the user's email is used once settings are
        /// initialized. Otherwise the group on the builder is left as it was.
        /// </summary>
        public static Builder TrySetGroup(this Builder builder, string group = null)
        {
            if (!string.IsNullOrWhiteSpace(group))
                builder.SetGroup(group);
            else if (Settings.IsInitialized && !string.IsNullOrWhiteSpace(Settings.UserSettings.Email))
                builder.SetGroup(Settings.UserSettings.Email);
            return builder;
        }

        public static Builder TrySetNumber(this Builder builder, int number)
        {
            if (number > 1)
                builder.SetNumber(number);

            return builder;
        }

        public static Builder TrySetWhen(this Builder builder, DateTimeOffset timestamp) =>
            builder.TrySetWhen(timestamp.ToLocalTime()
                                        .DateTime);

        /// <summary>
        /// The timestamp is compared in UTC, so a local DateTime just after midnight on 1 January
        /// 1970 can still fall before the epoch and be skipped.
        /// </summary>
        public static Builder TrySetWhen(this Builder builder, DateTime timestamp)
        {
            if (timestamp.ToUniversalTime() > new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))
                builder.SetWhen(timestamp.ToNativeTicks());

            return builder;
        }

        /// <summary>
        /// Starts at 0 and is post-incremented, so automatically numbered notifications get ids 0,
        /// 1, 2…
        /// </summary>
        public static int DefaultGlobalNotificationID { get; private set; }
        public static void Notify(this Android.App.Notification notification, string tag, int id = default)
        {
            // A blank tag together with an id below 1 (including the default 0) switches to the
            // automatic id with a null tag. A given tag or a positive id is used as passed.
            if (string.IsNullOrWhiteSpace(tag) && id < 1)
            {
                tag = null;
                id = DefaultGlobalNotificationID++;
            }

            ApplicationBase.NotificationManagerCompat.Notify(tag, id, notification);
        }

        /// <summary>
        /// Builds a new Notification from the builder's current state and posts it through the
        /// Notification overload.
        /// </summary>
        public static void Notify(this Builder builder, string tag, int id = default) =>
            builder.Build()
                   .Notify(tag, id);

        #region Mapping

        /// <summary>
        /// Low (the enum's lowest) maps to Low and High to Max; every other value maps to Default.
        /// </summary>
        public static NotificationImportance GetNativePriority(this NotificationPriority priority)
        {
            switch (priority)
            {
                case NotificationPriority.Low:
                    return NotificationImportance.Low;
                case NotificationPriority.High:
                    return NotificationImportance.Max;
                default:
                    return NotificationImportance.Default;
            }
        }

        /// <summary>
        /// Converts an importance back to the compat priority constants that SetPriority takes.
        /// Callers in this class only pass Low, Max or Default, and any value not listed maps to
        /// PriorityDefault.
        /// </summary>
        private static int ToCompatPriority(NotificationImportance importance)
        {
            switch (importance)
            {
                case NotificationImportance.Min:
                    return NotificationCompat.PriorityMin;
                case NotificationImportance.Low:
                    return NotificationCompat.PriorityLow;
                case NotificationImportance.High:
                    return NotificationCompat.PriorityHigh;
                case NotificationImportance.Max:
                    return NotificationCompat.PriorityMax;
                default:
                    return NotificationCompat.PriorityDefault;
            }
        }

        /// <summary>
        /// Any unlisted privacy value maps to Public.
        /// </summary>
        public static NotificationVisibility GetNativePrivacy(this NotificationPrivacy privacy)
        {
            switch (privacy)
            {
                case NotificationPrivacy.Public:
                    return NotificationVisibility.Public;
                case NotificationPrivacy.Private:
                    return NotificationVisibility.Private;
                case NotificationPrivacy.Secret:
                    return NotificationVisibility.Secret;
                default:
                    return NotificationVisibility.Public;
            }
        }

        #endregion

        #region Tools

        public static void AndAbove(this Android.OS.BuildVersionCodes code, Action then, Action @else = default)
        {
            if (Android.OS.Build.VERSION.SdkInt < code)
                @else?.Invoke();
            else
                then?.Invoke();
        }

        /// <summary>
        /// Returns the component it was given, so it can sit inside a builder chain whether or not
        /// the action ran.
        /// </summary>
        public static T OnAndAbove<T>(this T platformComponent, Android.OS.BuildVersionCodes code, Action<T> action)
        {
            if (Android.OS.Build.VERSION.SdkInt >= code)
                action?.Invoke(platformComponent);

            return platformComponent;
        }

        /// <summary>
        /// Gives milliseconds since the Unix epoch in UTC, as Java Date and SetWhen expect. For
        /// example, 1970-01-01 00:00:01 UTC gives 1000. A DateTime of unspecified kind is treated
        /// as local time, and fractions of a millisecond are dropped by the cast.
        /// </summary>
        public static long ToNativeTicks(this DateTime date) =>
            (long)date.ToUniversalTime()
                      .Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc))
                      .TotalMilliseconds;

        /// <summary>
        /// Converting to local time and back to UTC keeps the same instant, so the offset does not
        /// change the result.
        /// </summary>
        public static long ToNativeTicks(this DateTimeOffset date) => date.ToLocalTime().DateTime.ToNativeTicks();

        public static Java.Util.Date ToNativeDate(this DateTime date) => new Java.Util.Date(date.ToNativeTicks());
        #endregion
    }
}
