/*
 * Exposes two process-wide file systems through one object registered with the Xamarin.Forms
 * dependency service. Internal is built in the static constructor, and External is built on first
 * read with a false argument. Each explicit interface member forwards to one of them:
 * IExternalFileSystem members go to External, while IFileSystem and IInternalFileSystem members go
 * to Internal. As a result, the same provider answers differently depending on which interface the
 * caller holds. Path lookups run on a task-pool thread and yield null when nothing exists at the
 * path.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.IO.InternalFileSystemProvider))]

namespace Quaveno.Mobile.Platform.IO
{
	internal class InternalFileSystemProvider : IFileSystemProvider, IExternalFileSystem, IFileSystem, IInternalFileSystem
	{
		public static IInternalFileSystem Internal { get; private set; }

		private static IExternalFileSystem _external;

		/// <summary>
		/// Built on first read through the null-coalescing assignment and reused afterwards; the
		/// private setter lets the cached instance be replaced.
		/// </summary>
		public static IExternalFileSystem External
		{
			get { return _external ?? (_external = new FileSystem(false)); }
			private set { _external = value; }
		}

		/// <summary>
		/// Internal is created once per process and External on first use; both are shared by every provider instance.
		/// </summary>
		static InternalFileSystemProvider()
		{
			Internal = new FileSystem();
		}

		IExternalFileSystem IFileSystemProvider.External => External;

		IInternalFileSystem IFileSystemProvider.Internal => Internal;

		#region IExternalFileSystem implementation

		IDirectory IExternalFileSystem.AppData
			=> External.AppData;

		IDirectory IExternalFileSystem.Cache
			=> External.Cache;

		IDirectory IExternalFileSystem.Pictures
			=> External.Pictures;

		IDirectory IExternalFileSystem.Temp
			=> External.Temp;

		IDirectory IExternalFileSystem.Downloads
			=> External.Downloads;

	    IDirectory IExternalFileSystem.Public
            => External.Public;

		#endregion

		#region IFileSystem implementation

		/// <summary>
		/// The plain IFileSystem view resolves to internal storage, giving the same directories as
		/// IInternalFileSystem.
		/// </summary>
		IDirectory IFileSystem.AppData
			=> Internal.AppData;

		IDirectory IFileSystem.Cache
			=> Internal.Cache;

		IDirectory IFileSystem.Pictures
			=> Internal.Pictures;

		IDirectory IFileSystem.Temp
			=> Internal.Temp;

		IDirectory IFileSystem.Downloads
			=> Internal.Downloads;

		#endregion

		#region IInternalFileSystem implementation

		IDirectory IInternalFileSystem.AppData
			=> Internal.AppData;

		IDirectory IInternalFileSystem.Cache
			=> Internal.Cache;

		IDirectory IInternalFileSystem.Pictures
			=> Internal.Pictures;

		IDirectory IInternalFileSystem.Temp
			=> Internal.Temp;

		IDirectory IInternalFileSystem.Downloads
			=> Internal.Downloads;

		#endregion

		IDirectory IInternalFileSystem.AssetsPath
			=> Internal.AssetsPath;

		/// <summary>
		/// Returns null instead of throwing when the directory does not exist. The token only
		/// cancels the work if it has not started yet.
		/// </summary>
		async Task<IDirectory> IFileSystemProvider.GetDirectoryAsync(string path, CancellationToken cancellationToken)
			=> await Task.Factory.StartNew(() =>
				{
					var dir = new DirectoryInfo(path);
					if (dir.Exists)
						return new Directory(dir);

					return null;
				}, cancellationToken).IgnoreContext();

		/// <summary>
		/// Same pattern for files: an existing path is wrapped in CrossPlatformFile, and a missing
		/// one yields null.
		/// </summary>
		async Task<IFile> IFileSystemProvider.GetFileAsync(string path, CancellationToken cancellationToken)
			=> await Task.Factory.StartNew(() =>
				{
					var dir = new FileInfo(path);
					if (dir.Exists)
						return new CrossPlatformFile(dir);

					return null;
				}, cancellationToken).IgnoreContext();

		/// <summary>
		/// Both existence checks run synchronously and hand back an already completed task.
		/// </summary>
		public static async Task<bool> FileExistsAsync(string fileName)
		{
			return File.Exists(fileName);
		}

		public static async Task<bool> DirectoryExistsAsync(string fileName)
		{
			return System.IO.Directory.Exists(fileName);
		}

		/// <summary>
		/// Opens a named APK asset through the application context, so no Activity is needed; the
		/// caller owns the returned stream and must dispose it.
		/// </summary>
		public Stream OpenAsset(string assetName)
		{
			return Android.App.Application.Context.Assets.Open(assetName);
		}
	}
}
