/*
 * Opens a file for viewing on Android and is registered as the Xamarin.Forms dependency for
 * IFileViewer. A path that exists on the device is shared through the app's FileProvider;
 * otherwise a well-formed remote URI is opened. Both paths end in ViewUrl. It builds a view intent
 * whose MIME type is given or looked up from the extension. It starts the intent on the current
 * activity, or hands the URI to Device.OpenUri when no app can handle it.
 */
using Android.Content;
using Android.Webkit;
using Quaveno.Shared.Core;
using GalraTec;
using Plugin.CurrentActivity;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

using Application = Android.App.Application;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.FileViewer))]

namespace Quaveno.Mobile.Platform
{
    public class FileViewer : IFileViewer
    {
        public FileViewer() { }

        public async Task ViewAsync(string fileNameWithExtention, Uri remoteUri, string mimeType = null)
        {
            // Yields once before any work, so the caller gets an incomplete task back before the
            // file is opened.
            await Task.Delay(1);
            if (string.IsNullOrWhiteSpace(fileNameWithExtention))
                return;

            // If the path does not exist and the URI is null or not well formed, nothing happens.
            this.ExecuteSafely($"Viewing file {fileNameWithExtention} with url: {remoteUri?.PathAndQuery}", () =>
            {
                var fileExists = new Java.IO.File(fileNameWithExtention).Exists();

                if (fileExists)
                {
                    ViewLocalFileAsync(fileNameWithExtention);
                }
                else if (remoteUri != null && remoteUri.IsWellFormedOriginalString())
                {
                    var uri = Android.Net.Uri.Parse(remoteUri.AbsoluteUri);
                    ViewUrl(fileNameWithExtention, uri, mimeType);
                }
            });
        }

        private void ViewLocalFileAsync(string fileNameWithExtention)
        {
            var javaFileObject = new Java.IO.File(fileNameWithExtention);
            // The authority is the package name plus ".fileprovider", which has to match the
            // FileProvider the app declares; the result is a content URI rather than a file path.
            var javaFileUri = Android.Support.V4.Content.FileProvider.GetUriForFile(Application.Context, $"{Application.Context.PackageName}.fileprovider", javaFileObject);
            ViewUrl(javaFileObject.Name, javaFileUri);
        }

        private static void ViewUrl(string fileName, Android.Net.Uri uri, string mimeType = null)
        {
            var intent = new Intent(Intent.ActionView);
            intent.AddFlags(ActivityFlags.NewTask);
            // Grants the viewing app read access to the content URI produced by the FileProvider.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            // A non-null mimeType wins after trimming; otherwise the type comes from the file
            // name's extension.
            intent.SetDataAndType(uri, mimeType?.Trim() ?? GetMimeType(Path.GetFileName(fileName)));
            intent.PutExtra(Intent.ExtraTitle, $"{Strings.Open} {fileName}");

            if (DefaultNativeAppWrapper.ActivityForIntentExist(intent))
            {
                CrossCurrentActivity.Current?.Activity?.StartActivity(intent);
            }
            else
            {
                Device.OpenUri(new Uri(uri.ToString()));
            }
        }

        /// <summary>
        /// The extension is compared without its dot and in lower case: "Report.PDF" becomes "pdf"
        /// before the lookup. A name with no extension looks up an empty string, and an unknown
        /// extension returns whatever the map gives for it.
        /// </summary>
        private static string GetMimeType(string fileName)
        {
            var extension = Path.GetExtension(fileName);
            var mimeType = "";
            if (extension != null)
            {
                extension = extension.TrimStart('.').ToLowerInvariant();
                mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);
            }

            return mimeType;
        }

    }
}
