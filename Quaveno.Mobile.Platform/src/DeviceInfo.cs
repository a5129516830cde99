/*
 * Static entry point to the platform's IDeviceInfo service, plus extension helpers built on it.
 * Instance resolves the implementation through Xamarin.Forms DependencyService on first use and
 * caches it in a static field. TakeScreenshot asks for storage permission first, then creates a
 * file in the pictures folder and copies the native screenshot stream into it. GetAppVersion turns
 * the free-form version name into a Version. The storage and phone permission helpers share one
 * request routine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Quaveno.Mobile.Platform.IO;

using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using Xamarin.Forms;

namespace Quaveno.Mobile.Platform
{
	public static class DeviceInfo
	{
		/*******************************************************************/
		#region Private Static Fields

		private static IDeviceInfo _instance;

		#endregion

		/*******************************************************************/
		#region Public Static Properties

		public static IDeviceInfo Instance => _instance ?? (_instance = DependencyService.Get<IDeviceInfo> ());
		 
		#endregion

		/*******************************************************************/
		#region Extension methods

		public static async Task<IFile> TakeScreenshot (
			this IDeviceInfo deviceInfo, String filename = null)
		{
			// Returns null when permission is refused, and no file is created in that case.
			if (!await RequestStorageAccessPermissionAsync (deviceInfo))
				return null;
			IFile screenshotFile = await DependencyService.Get<IFileSystem> ().Pictures.GetFileAsync (
				filename ?? String.Format ("Screenshot_{0:yyMMddhhmmss}.jpeg", DateTime.Now), false
				);
			// The screenshot stream comes from Instance, not from the deviceInfo argument.
			using (Stream screenshotStream = await Instance.TakeScreenshot ())
			using (Stream screenshotFileStream = await screenshotFile.OpenWriteAsync ())
				await screenshotStream.CopyToAsync (screenshotFileStream);
			return screenshotFile;
		}

		public static Version GetAppVersion (this IDeviceInfo deviceInfo)
		{
			Version appVersion;
			// Only digits and dots are kept, so "2.3.1 beta" becomes "2.3.1". If parsing still
			// fails, the method falls back to 1.0.0.0.
			Version.TryParse (String.Join (
				"", deviceInfo.AppVersionName.Cast<Char> ()
					.Where (character => Char.IsDigit (character) || character == '.')
				), out appVersion);
			return appVersion ?? new Version ("1.0.0.0");
		}

		public static async Task<Boolean> RequestStorageAccessPermissionAsync (this IDeviceInfo _) =>
			await InnerRequestStorageAccessPermissionAsync (Permission.Storage);

		public static async Task<Boolean> RequestPhoneAccessPermissionAsync (this IDeviceInfo _) =>
			await InnerRequestStorageAccessPermissionAsync (Permission.Phone);

		private static async Task<Boolean> InnerRequestStorageAccessPermissionAsync (Permission permission)
		{
			// The double await unwraps the inner task that the plugin call returns from inside the
			// task started on the factory.
			Dictionary<Permission, PermissionStatus> results = await await Task.Factory.StartNew (
				() => CrossPermissions.Current.RequestPermissionsAsync (permission)
				);
			// Every status except Denied counts as granted, provided the plugin reported the
			// permission at all.
			return results.ContainsKey (permission)
				&& results [permission] != PermissionStatus.Denied;
		}
		#endregion
	}
}
