/*
 * Installs the APK at the given path and is registered as the Xamarin.Forms dependency for
 * IAppUpdateInstall. On Android N and later it streams the file through a FileProvider URI into a
 * PackageInstaller session and commits it, and a pending intent aimed at the current context's
 * activity class receives the install status. On O and later it first opens this app's settings
 * page when the app may not request package installs. Older versions hand a file URI to an
 * ACTION_VIEW intent instead.
 */
using System;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.AppUpdateInstall))]

namespace Quaveno.Mobile.Platform
{
	public class AppUpdateInstall : IAppUpdateInstall
	{
		public void InstallFile(string filePath)
		{
			// A path that does not exist is ignored silently, without an exception.
			if (File.Exists(filePath))
			{
				var context = DefaultNativeAppWrapper.CurrentContext;
				var file = new Java.IO.File(filePath);

				if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
				{
					// untrusted calling app
					if (Build.VERSION.SdkInt >= BuildVersionCodes.O && !context.PackageManager.CanRequestPackageInstalls())
					{
						context.StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + context.PackageName)));
					}

					var packageInstaller = context.PackageManager.PackageInstaller;

					var param = new PackageInstaller.SessionParams(PackageInstallMode.FullInstall);

					var sessionId = packageInstaller.CreateSession(param);
					var session = packageInstaller.OpenSession(sessionId);

					// The authority is the package name plus ".fileprovider", so a provider with
					// that authority must be declared for this package.
					var apkUri = FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", file);

					// The name "package" with offset 0 and length -1 writes the whole APK as one
					// session entry whose length is not known up front.
					var outputStream = session.OpenWrite("package", 0, -1);
					var inputStream = context.ContentResolver.OpenInputStream(apkUri);

					if (inputStream != null)
					{
						inputStream.CopyTo(outputStream);
					}
					else
					{
						throw new Exception("Inputstream is null");
					}

					outputStream.Close();
					inputStream.Close();

					// Hack, if we do not run GC (google it) the file in tmp is locked and will prompt a "Package error"
					GC.Collect();
					GC.WaitForPendingFinalizers();
					GC.Collect();

					var intent = new Intent(context, context.Class);
					intent.SetAction("android.intent.action.INSTALL_PACKAGE");
					var pendingIntent = Android.App.PendingIntent.GetActivity(context, 0, intent, 0);
					var statusReceiver = pendingIntent.IntentSender;

					session.Commit(statusReceiver);
				}
				else
				{
					var target = Android.Net.Uri.FromFile(file);
					var intent = new Intent(Intent.ActionView);

					intent.SetDataAndType(target, "application/vnd.android.package-archive");
					intent.AddFlags(ActivityFlags.NewTask);

					context.StartActivityForResult(intent, -1);
				}
			}
		}
	}
}
