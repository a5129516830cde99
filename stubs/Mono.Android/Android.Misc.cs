// Stands in for Mono.Android's Android.Net, .Provider, .Database, .Manifest, .Telephony, .Util, .Webkit, .Media and
// .Speech.Tts: only the members the Android heads and Quaveno.Mobile.Platform.Android use. The device has no phone,
// no SIM and no speech engine.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);
        public string Scheme { get { var i = text.IndexOf(':'); return i > 0 ? text.Substring(0, i) : null; } }
        public string Authority => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.Authority : null;
        public string Path => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? System.Uri.UnescapeDataString(u.AbsolutePath) : null;
        public override string ToString() => text;
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public static class System
        {
            /// <summary>No system setting is set on this device.</summary>
            public static string GetString(ContentResolver resolver, string name) => null;
        }

        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>android_id: 16 hex digits made once per device and kept in its data folder.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId) return null;
                var file = global::System.IO.Path.Combine(Android.OS.Environment.DataDirectory.Path, "system", "android_id");
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(global::System.IO.Path.GetDirectoryName(file));
                    File.WriteAllText(file, Guid.NewGuid().ToString("N").Substring(0, 16));
                }
                return File.ReadAllText(file).Trim();
            }
        }
    }

    public static class MediaStore
    {
        public const string ExtraOutput = "output";
        public const string ExtraDurationLimit = "android.intent.extra.durationLimit";

        public static class Audio
        {
            public static class Media
            {
                public const string RecordSoundAction = "android.provider.MediaStore.RECORD_SOUND";
            }
        }
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string Camera = "android.permission.CAMERA";
        }
    }
}

namespace Android.Telephony
{
    /// <summary>The device has no telephony.</summary>
    public class TelephonyManager : Java.Lang.Object
    {
        public string DeviceId => null;
    }

    public sealed class SmsManager : Java.Lang.Object
    {
        public static SmsManager Default { get; } = new SmsManager();
        /// <summary>Splits a text into SMS parts: 160 characters fit one message, longer texts go in 153-character parts.</summary>
        public IList<string> DivideMessage(string text)
        {
            // Characters are counted without regard to encoding. Android lowers the limits to 70
            // and 67 when a text needs UCS-2, while here a 161-character text always gives two
            // parts of 153 and 8.
            if (text.Length <= 160) return new List<string> { text };
            var parts = new List<string>();
            for (int i = 0; i < text.Length; i += 153) parts.Add(text.Substring(i, Math.Min(153, text.Length - i)));
            return parts;
        }

        /// <summary>
        /// The sent and delivery intents are never fired, whereas Android fires them as each part
        /// is sent and delivered.
        /// </summary>
        public void SendMultipartTextMessage(string destinationAddress, string scAddress, IList<string> parts, IList<Android.App.PendingIntent> sentIntents, IList<Android.App.PendingIntent> deliveryIntents) =>
            Console.WriteLine($"[sms] {parts.Count} part(s) not sent to {destinationAddress}: this device has no telephony");
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public int HeightPixels { get; set; }
        public int WidthPixels { get; set; }
        public float Density { get; set; }
    }

    /// <summary>Logcat: lines go to standard error.</summary>
    public static class Log
    {
        public static int Info(string tag, string format, params object[] args) => Write("I", tag, format, args);
        public static int Debug(string tag, string format, params object[] args) => Write("D", tag, format, args);
        static int Write(string level, string tag, string format, object[] args)
        {
            var line = $"{level}/{tag}: {(args == null || args.Length == 0 ? format : string.Format(format, args))}";
            Console.Error.WriteLine(line);
            return line.Length;
        }
    }
}

namespace Android.Webkit
{
    public sealed class MimeTypeMap : Java.Lang.Object
    {
        static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            ["pdf"] = "application/pdf", ["txt"] = "text/plain", ["html"] = "text/html", ["htm"] = "text/html", ["csv"] = "text/csv",
            ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif", ["bmp"] = "image/bmp",
            ["mp3"] = "audio/mpeg", ["m4a"] = "audio/mp4", ["3gp"] = "video/3gpp", ["mp4"] = "video/mp4", ["wav"] = "audio/x-wav",
            ["doc"] = "application/msword", ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            ["xls"] = "application/vnd.ms-excel", ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            ["zip"] = "application/zip", ["apk"] = "application/vnd.android.package-archive", ["xml"] = "text/xml", ["json"] = "application/json",
        };
        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();
        /// <summary>
        /// Only the 23 extensions listed above are known, and any other gives null, although
        /// Android's table covers many more.
        /// </summary>
        public string GetMimeTypeFromExtension(string extension) => extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var t) ? t : null;
    }
}

namespace Android.Media
{
    public enum Orientation { Undefined = 0, Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

    /// <summary>Reads no EXIF data: every attribute answers its default.</summary>
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        public ExifInterface(string filename)
        {
            if (!File.Exists(filename)) throw new Java.IO.FileNotFoundException(filename);
        }
        public int GetAttributeInt(string tag, int defaultValue) => defaultValue;
    }
}

namespace Android.Speech.Tts
{
    public enum QueueMode { Flush = 0, Add = 1 }
    public enum OperationResult { Success = 0, Error = -1 }

    /// <summary>The device has no speech engine: initialisation reports Error and nothing is spoken.</summary>
    public class TextToSpeech : Java.Lang.Object
    {
        public TextToSpeech(Context context, IOnInitListener listener) =>
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => listener.OnInit(OperationResult.Error));
        public bool IsSpeaking => false;
        public OperationResult Stop() => OperationResult.Success;
        public OperationResult Speak(string text, QueueMode queueMode, IDictionary<string, string> @params) => OperationResult.Error;

        public interface IOnInitListener
        {
            void OnInit(OperationResult status);
        }
    }
}
