/*
 * Hands a file download to Android's DownloadManager after asking for storage permission. If
 * permission is not granted, it returns silently. Otherwise it builds a request that saves into
 * the public Downloads folder, is visible to the media scanner, and keeps its notification after
 * completion. It then adds any headers, shows a toast and enqueues the request. The task finishes
 * once the request is queued, not when the download finishes.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Widget;
using GalraTec;
using Quaveno.Mobile.Forms.Core;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.Net.DownloadService))]

namespace Quaveno.Mobile.Platform.Net
{
	public class DownloadService : IDownloadService
	{
		public async Task Download(string uri, string filename, string description, params Header[] headers)
		{
			var permissionRequest = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
			// A missing Storage entry is treated the same as a denial.
			if (!permissionRequest.ContainsKey(Permission.Storage) || permissionRequest[Permission.Storage] != PermissionStatus.Granted)
				return;

			await Task.Yield();

			DownloadManager.Request request = new DownloadManager.Request(Uri.Parse(uri));
			request.SetDestinationInExternalPublicDir(Environment.DirectoryDownloads,filename);
			request.AllowScanningByMediaScanner();
			request.SetTitle(description);
			// The notification title shows the description, and its description line shows the
			// file name.
			request.SetDescription(filename);
			request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);

			// Covers a caller passing an explicit null for the params array.
			headers = headers ?? new Header[0];
			foreach (var header in headers)
				request.AddRequestHeader(header.Name, header.Value);

			DownloadManager manager = (DownloadManager)Application.Context.GetSystemService(Android.App.Application.DownloadService);
			Toast.MakeText(Application.Context, Strings.DownloadingAttachmentPleaseWait, ToastLength.Long).Show();

			manager.Enqueue(request);
		}
	}
}
