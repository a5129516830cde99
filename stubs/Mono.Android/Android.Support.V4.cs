// Stands in for the Xamarin.Android.Support.v4 libraries (Android.Support.V4.App / .Content): notification
// builders whose posts print one line, the FileProvider that maps files to content: uris, and permission checks.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content
{
    /// <summary>Hands out content://&lt;authority&gt;/root/&lt;path&gt; for a file, as a FileProvider with a root-path entry does.</summary>
    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// Neither the authority nor any path configuration is checked, so every file gets a uri.
        /// Android throws an IllegalArgumentException for a file outside the configured roots.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse($"content://{authority}/root{new System.Uri(file.AbsolutePath).AbsolutePath}");

        /// <summary>The file a file: uri or this app's FileProvider uri stands for; null for any other uri.</summary>
        internal static string PathOf(Android.Net.Uri uri)
        {
            if (uri.Scheme == "file") return uri.Path;
            if (uri.Scheme == "content" && uri.Authority == Application.Context.PackageName + ".fileprovider" && uri.Path.StartsWith("/root/"))
                return uri.Path.Substring("/root".Length);
            return null;
        }
    }

    public static class ContextCompat
    {
        /// <summary>No runtime permission has been granted to the app on this device.</summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Denied;
    }
}

namespace Android.Support.V4.App
{
    public class NotificationCompat
    {
        public const int PriorityMin = -2, PriorityLow = -1, PriorityDefault = 0, PriorityHigh = 1, PriorityMax = 2;

        public abstract class Style : Java.Lang.Object
        {
            internal abstract void Apply(Notification notification);
        }

        public class BigTextStyle : Style
        {
            string title, text, summary;
            public BigTextStyle SetBigContentTitle(string title) { this.title = title; return this; }
            public BigTextStyle BigText(Java.Lang.ICharSequence cs) { text = cs?.ToString(); return this; }
            public BigTextStyle SetSummaryText(string cs) { summary = cs; return this; }
            internal override void Apply(Notification n) { n.Title = title ?? n.Title; n.BigText = text; n.Summary = summary; }
        }

        public class Builder : Java.Lang.Object
        {
            string title, text;
            Style style;
            public Builder(Context context, string channelId) { ChannelId = channelId; }
            public string ChannelId { get; }
            /// <summary>
            /// This setter and the other setters that return this without storing anything drop
            /// their values. Only the title, the text and the style reach the built notification.
            /// </summary>
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetContentIntent(PendingIntent intent) => this;
            public Builder SetDefaults(int defaults) => this;
            public Builder SetContentTitle(string title) { this.title = title; return this; }
            public Builder SetContentText(string text) { this.text = text; return this; }
            public Builder SetPriority(int pri) => this;
            public Builder SetVisibility(int visibility) => this;
            public Builder SetNumber(int number) => this;
            public Builder SetWhen(long when) => this;
            public Builder SetGroup(string groupKey) => this;
            public Builder SetOngoing(bool ongoing) => this;
            public Builder SetProgress(int max, int progress, bool indeterminate) => this;
            public Builder SetStyle(Style style) { this.style = style; return this; }
            public Builder SetCategory(string category) => this;

            public Notification Build()
            {
                var notification = new Notification { Title = title, Text = text };
                style?.Apply(notification);
                return notification;
            }
        }
    }

    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        readonly NotificationManager manager;
        NotificationManagerCompat(NotificationManager manager) { this.manager = manager; }
        public static NotificationManagerCompat From(Context context) =>
            new NotificationManagerCompat((NotificationManager)context.GetSystemService(Context.NotificationService));
        public void Notify(string tag, int id, Notification notification) => manager.Notify(tag, id, notification);
    }
}
