/*
 * Implements Android media capture and picking. Each public method launches a system activity for
 * result and waits on a TaskCompletionSource. A handler on the shared
 * DefaultNativeAppWrapper.ActivityResultAvailable event completes that source, after
 * GetFileForUriAsync turns the returned URI into a local path. That helper resolves file URIs
 * directly. For content URIs it queries the content resolver and, when no file path is exposed,
 * copies the stream into a file made by GetOutputMediaFile. Cancellations and failures end in a
 * null result rather than an exception, and permission checks are bypassed below API 23.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Quaveno.Mobile.Platform.IO;
using Java.IO;
using Android.Net;
using Android.Content;
using Android.Provider;
using Android.Database;
using Android.Graphics;
using Android.Runtime;
using Android.Media;
using GalraTec;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Platform;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.Media.AndroidMediaService))]

namespace Quaveno.Mobile.Platform.Media
{
    public class AndroidMediaService : MediaService
    {
        public override async Task<IFile> RecordAudio(AudioOptions options)
        {
            // A null options falls back to defaults, so the later GetDirectory, GetFileName and
            // DesiredLength reads need no null checks.
            options = options ?? new AudioOptions();
            var requestCode = DefaultNativeAppWrapper.AudioRecordRequestCode;
            TaskCompletionSource<IFile> resultTCS = new TaskCompletionSource<IFile>();

            EventHandler<ActivityResultEventArgs> handler = null;
            handler = (sender, e) =>
            {
                // The event is shared by every activity launched for result, so the handler
                // ignores results whose request code differs from this call's.
                if (e.RequestCode != requestCode)
                    return;

                // Cancellation or any non-Ok result completes the call with null instead of an
                // error.
                if ((Android.App.Result)e.ResultCode != Android.App.Result.Ok)
                {
                    resultTCS.TrySetResult(null);
                    return;
                }

                Android.Util.Log.Info("QUAVENO", "onActivityResult got new Audio {0}", e.Data);

                try
                {
                    var uri = e.Data.Data;
                    // The first continuation turns a faulted lookup into null. The second runs
                    // only if that continuation itself faults, for example when reading Result
                    // throws on a cancelled lookup, and still completes with null so the awaiting
                    // caller is not left pending.
                    AndroidMediaService.GetFileForUriAsync(DefaultNativeAppWrapper.CurrentContext, uri)
                                       .ContinueWith(task => resultTCS.TrySetResult(task.IsFaulted ? null : new CrossPlatformFile(task.Result.Item1)))
                                       .ContinueWith(task =>
                                       {
                                           resultTCS.TrySetResult(null);
                                       }, TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    // Synchronous failures, such as e.Data being null when the URI is read, are
                    // reported and end the call with null.
                    ex.Report("RecordAudio");
                    resultTCS.TrySetResult(null);
                }
            };
            // Subscribing before StartActivityForResult ensures that a result delivered right
            // after launch is still seen.
            DefaultNativeAppWrapper.ActivityResultAvailable += handler;

            try
            {
                var audioIntent = new Intent(MediaStore.Audio.Media.RecordSoundAction);

                // When options give no directory, the output falls back to the app-specific Music
                // directory on external storage. The duration limit is in whole seconds, so a
                // DesiredLength of 90.7 s becomes 90.
                audioIntent.PutExtra(MediaStore.ExtraOutput, options.GetDirectory() ?? DefaultNativeAppWrapper.CurrentContext.GetExternalFilesDir(global::Android.OS.Environment.DirectoryMusic).AbsolutePath)
                       .PutExtra(Intent.ExtraTitle, options.GetFileName())
                       .PutExtra(MediaStore.ExtraDurationLimit, (int)options.DesiredLength.TotalSeconds);
                (DefaultNativeAppWrapper.CurrentContext as Android.App.Activity).StartActivityForResult(audioIntent, requestCode);

                return await resultTCS.Task;
            }
            catch(Exception ex)
            {
                // Launch failures land here, including a NullReferenceException when
                // CurrentContext is not an Activity and the as-cast yields null.
                ex.Report("RecordAudio");
                return null;
            }
            finally
            {
                // Unsubscribing after the await keeps the handler only for this request, so later
                // results with the same request code are not handled by it.
                DefaultNativeAppWrapper.ActivityResultAvailable -= handler;
            }
        }

        public override async Task<IFile> PickAudio()
        {
            // A separate request code keeps recording and file-pick results from being taken for
            // this one.
            var requestCode = DefaultNativeAppWrapper.AudioPickRequestCode;
            TaskCompletionSource<IFile> resultTCS = new TaskCompletionSource<IFile>();

            EventHandler<ActivityResultEventArgs> handler = null;
            handler = (sender, e) =>
            {
                if (e.RequestCode != requestCode)
                    return;

                if ((Android.App.Result)e.ResultCode != Android.App.Result.Ok)
                {
                    resultTCS.TrySetResult(null);
                    return;
                }

                Android.Util.Log.Info("QUAVENO", "onActivityResult got new music {0}", e.Data);

                try
                {
                    var uri = e.Data.Data;

                    AndroidMediaService.GetFileForUriAsync(DefaultNativeAppWrapper.CurrentContext, uri)
                                       .ContinueWith(task => resultTCS.TrySetResult(task.IsFaulted ? null : new CrossPlatformFile(task.Result.Item1)))
                                       .ContinueWith(_ =>
                                       {
                                           resultTCS.TrySetResult(null);
                                       }, TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    ex.Report("PickAudio");
                    resultTCS.TrySetResult(null);
                }

            };
            DefaultNativeAppWrapper.ActivityResultAvailable += handler;

            try
            {
                // Opens the document picker for any audio MIME type, limited by the local-only
                // extra to items on the device, and openable so the resolver can stream the
                // content.
                var intent = new Intent("android.intent.action.OPEN_DOCUMENT")
                                                         .SetType("audio/*")
                                                         .PutExtra("android.intent.extra.LOCAL_ONLY", true)
                                                         .AddCategory(Intent.CategoryOpenable);

                (DefaultNativeAppWrapper.CurrentContext as Android.App.Activity).StartActivityForResult(intent, requestCode);

                return await resultTCS.Task;
            }
            catch (Exception ex)
            {
                ex.Report("PickAudio");
                return null;
            }
            finally
            {
                DefaultNativeAppWrapper.ActivityResultAvailable -= handler;
            }
        }

        public override async Task<IFile> PickFile()
        {
            // File picking is gated on the storage permission check.
            if (!await StoragePermissionGranted())
                return null;

            int requestCode = DefaultNativeAppWrapper.FilePickRequestCode;
            TaskCompletionSource<IFile> resultTCS = new TaskCompletionSource<IFile>();

            EventHandler<ActivityResultEventArgs> handler = null;
            handler = (sender, e) =>
            {
                if (e.RequestCode != requestCode)
                    return;

                if ((Android.App.Result)e.ResultCode != Android.App.Result.Ok)
                {
                    resultTCS.TrySetResult(null);
                    return;
                }

                global::Android.Util.Log.Info("QUAVENO", "onActivityResult got new music {0}", e.Data);

                try
                {
                    var uri = e.Data.Data;

                    AndroidMediaService.GetFileForUriAsync(DefaultNativeAppWrapper.CurrentContext, uri)
                                       .ContinueWith(task => resultTCS.TrySetResult(task.IsFaulted ? null : new CrossPlatformFile(task.Result.Item1)))
                                       .ContinueWith(_ =>
                                       {
                                           resultTCS.TrySetResult(null);
                                       }, TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    ex.Report("PickFile");
                    resultTCS.TrySetResult(null);
                }

            };
            DefaultNativeAppWrapper.ActivityResultAvailable += handler;

            try
            {
                // A device-specific file manager action is tried first, with its content type
                // passed as an extra.
                var intent = new Intent("com.sec.android.app.myfiles.PICK_DATA")
                                                             .PutExtra("CONTENT_TYPE", "*/*")
                                                             .AddCategory(Intent.CategoryDefault);

                // When no activity resolves that action, the code falls back to a chooser over
                // ACTION_GET_CONTENT for any openable type, titled with Strings.PickFile.
                if (!DefaultNativeAppWrapper.ActivityForIntentExist(intent))
                {
                    intent = new Intent(Intent.ActionGetContent)
                                            .SetType("*/*")
                                            .AddCategory(Intent.CategoryOpenable);

                    intent = Intent.CreateChooser(intent, Strings.PickFile);
                }

                (DefaultNativeAppWrapper.CurrentContext as Android.App.Activity).StartActivityForResult(intent, requestCode);
                return await resultTCS.Task;
            }
            catch (Exception ex)
            {
                ex.Report("PickFile");

                return null;
            }
            finally
            {
                DefaultNativeAppWrapper.ActivityResultAvailable -= handler;
            }
        }

        /// <summary>
        /// Item1 carries the resolved path or null, and Item2 is false on every path shown. File
        /// URIs complete synchronously, content URIs are resolved on a thread-pool task because
        /// querying and copying block, and other schemes give null.
        /// </summary>
        internal static Task<Tuple<string, bool>> GetFileForUriAsync(Context context, Android.Net.Uri uri)
        {
            var tcs = new TaskCompletionSource<Tuple<string, bool>>();

            if (uri.Scheme == "file")
                tcs.SetResult(new Tuple<string, bool>(new System.Uri(uri.ToString()).LocalPath, false));
            else if (uri.Scheme == "content")
            {
                Task.Factory.StartNew(() =>
                {
                    string[] projection = null;

                    // On API 22 and above only the _data and _display_name columns are requested;
                    // below that a null projection asks for all columns. GetColumnIndex returns -1
                    // for absent columns, which the checks below handle.
                    if ((int)Build.VERSION.SdkInt >= 22)
                        projection = new[] { "_data", "_display_name" };

                    var cr = context.ContentResolver;
                    using (var cursor = cr.Query(uri, projection, null, null, null))
                    {
                        // A null or empty cursor completes with a null path rather than an error.
                        if (cursor == null || !cursor.MoveToNext())
                        {
                            tcs.SetResult(new Tuple<string, bool>(null, false));
                            return;
                        }

                        var column = cursor.GetColumnIndex("_data");
                        var nameIndex = cursor.GetColumnIndex("_display_name");
                        string contentPath = null;
                        string displayName = null;
                        if (column != -1)
                            contentPath = cursor.GetString(column);
                        if (nameIndex != -1)
                            displayName = cursor.GetString(nameIndex);

                        // If they don't follow the "rules", try to copy the file locally
                        if (contentPath == null || !contentPath.StartsWith("file"))
                        {
                            // The copy goes under a temp subfolder of the app-specific Downloads
                            // directory, using the display name. A missing display name makes
                            // GetOutputMediaFile throw, which faults this task and, through the
                            // continuation below, the returned task.
                            var outputFile = GetOutputMediaFile(context, "temp", displayName, global::Android.OS.Environment.DirectoryDownloads);
                            // If the stream cannot be opened, FileNotFoundException is swallowed
                            // and contentPath keeps whatever the cursor gave, possibly null.
                            try
                            {
                                using (var input = cr.OpenInputStream(uri))
                                using (System.IO.Stream output = System.IO.File.Create(outputFile.Path))
                                    input.CopyTo(output);

                                contentPath = outputFile.Path;
                            }
                            catch (Java.IO.FileNotFoundException)
                            {
                            }
                        }

                        tcs.SetResult(new Tuple<string, bool>(contentPath, false));
                    }
                }, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default)
                    .ContinueWith(task => tcs.TrySetException(task.Exception.InnerException), TaskContinuationOptions.OnlyOnFaulted);
            }
            else
                tcs.SetResult(new Tuple<string, bool>(null, false));

            return tcs.Task;
        }

        /// <summary>
        /// Builds a file URI for name inside subdir of a storage directory and creates that
        /// directory on first use. saveInternally selects the public external directory for
        /// mediaType, otherwise the app-specific one is used. A null subdir means the directory
        /// root, and a null mediaType means Documents.
        /// </summary>
        private static global::Android.Net.Uri GetOutputMediaFile(Context context, string subdir, string name, string mediaType, bool saveInternally = false)
        {
            // Blank names are rejected up front because the name becomes the file's last path
            // segment.
            if (string.IsNullOrWhiteSpace(name))
                throw new DevDomainException("No name specified Output file");

            CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
            CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
            
            subdir = subdir ?? string.Empty;
            mediaType = mediaType ?? global::Android.OS.Environment.DirectoryDocuments;

            using (File mediaStorageDir = new File(saveInternally
                ? global::Android.OS.Environment.GetExternalStoragePublicDirectory(mediaType)
                : context.GetExternalFilesDir(mediaType), subdir))
            {
                // Create the storage directory if it does not exist
                if (!mediaStorageDir.Exists())
                {
                    // Mkdirs reports failure by returning false rather than throwing, so that
                    // result is turned into an IOException.
                    if (!mediaStorageDir.Mkdirs())
                        throw new System.IO.IOException("Couldn't create directory, have you added the permission?");

                    // Ensure this media doesn't show up in gallery apps
                    using (var nomedia = new File(mediaStorageDir, ".nomedia"))
                        nomedia.CreateNewFile();
                }

                File mediaFile = new File(mediaStorageDir.Path, name);
                // The trailing separator stops a sibling such as temp2 from matching the prefix
                // temp. A name like ../x resolves outside the directory and is rejected.
                string storageDirPath = mediaStorageDir.CanonicalPath + File.Separator;
                if (!mediaFile.CanonicalPath.StartsWith(storageDirPath, StringComparison.Ordinal))
                    throw new DevDomainException("Output file name points outside its directory");

                return global::Android.Net.Uri.FromFile(mediaFile);
            }
        }

        protected override async Task<bool> CameraPermissionGranted()
        {
            // Older releases short-circuit to granted; otherwise the shared runtime check in the
            // base class decides.
            if (IsMarshmellowPredecessor)
                return true;

            return await base.CameraPermissionGranted();
        }

        protected override async Task<bool> StoragePermissionGranted()
        {
            // Same rule as the camera check, applied to storage access used by PickFile.
            if (IsMarshmellowPredecessor)
                return true;

            return await base.StoragePermissionGranted();
        }

        /// <summary>
        /// True below API level 23, where Android grants permissions at install time rather than by
        /// runtime request.
        /// </summary>
        private static bool IsMarshmellowPredecessor => (int)Build.VERSION.SdkInt < 23;
    }
}
