/*
 * Maps the IFileSystem, IExternalFileSystem and IInternalFileSystem views onto one set of Android
 * folders chosen at construction. The flag picks internal storage, with Pictures taken from
 * MyPictures, or the app's external storage; in both cases Temp is the cache folder and Public is
 * the shared Downloads directory. Every interface reads the same private properties through
 * explicit implementations, so the views differ only in which members they expose.
 */
using System.IO;
using Android.App;

namespace Quaveno.Mobile.Platform.IO
{
	/// <summary>
	/// Native implementation of IFileSystem
	/// </summary>
	/// <seealso cref="IFileSystem"/>
	/// <seealso cref="IExternalFileSystem"/>
	/// <seealso cref="IInternalFileSystem"/>
	class FileSystem : IExternalFileSystem, IFileSystem, IInternalFileSystem
	{
		#region Constructors

		/// <summary>
		/// Construction without arguments selects internal storage.
		/// </summary>
		internal FileSystem() : this(true)
		{
		}

		public FileSystem(bool isInternal)
		{
			// Asset contents are read through OpenAsset and the AssetManager, not through this
			// Directory.
			this.AssetsPath = new Directory("file:///android_asset/");

			this.Public = new Directory(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath);

			if (isInternal)
			{
				this.AppData = new Directory(Application.Context.FilesDir.AbsolutePath);

				this.Cache = new Directory(Application.Context.CacheDir.AbsolutePath);

				this.Temp = this.Cache;

				this.Pictures = new Directory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures));

				// Internal Downloads is a subfolder of FilesDir, not the shared Downloads
				// directory used for Public.
				this.Downloads = new Directory(new Java.IO.File(Application.Context.FilesDir, Android.OS.Environment.DirectoryDownloads).AbsolutePath);
			}
			else
			{
				// GetExternalFilesDir(null) returns the app's root external files folder.
				this.AppData = new Directory(Application.Context.GetExternalFilesDir(null).AbsolutePath);

				this.Cache = new Directory(Application.Context.ExternalCacheDir.AbsolutePath);

				this.Temp = this.Cache;

				this.Pictures = new Directory(Application.Context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures).AbsolutePath);

				this.Downloads = new Directory(Application.Context.GetExternalFilesDir(Android.OS.Environment.DirectoryDownloads).AbsolutePath);
			}
		}

		#endregion

		#region Properties

		private IDirectory AppData { get; set; }

		private IDirectory AssetsPath { get; set; }

		private IDirectory Cache { get; set; }

		private IDirectory Public { get; set; }

		private IDirectory Pictures { get; set; }

		private IDirectory Temp { get; set; }

		private IDirectory Downloads { get; set; }

		#endregion

		#region IFileSystem Members

		IDirectory IFileSystem.AppData => this.AppData;

		IDirectory IFileSystem.Cache => this.Cache;

		IDirectory IFileSystem.Pictures => this.Pictures;

		IDirectory IFileSystem.Temp => this.Temp;

		IDirectory IFileSystem.Downloads => this.Downloads;

		#endregion

		#region IExternalFileSystem Members

		IDirectory IExternalFileSystem.AppData => this.AppData;

		IDirectory IExternalFileSystem.Cache => this.Cache;

		IDirectory IExternalFileSystem.Public => this.Public;

		IDirectory IExternalFileSystem.Pictures => this.Pictures;

		IDirectory IExternalFileSystem.Temp => this.Temp;

		IDirectory IExternalFileSystem.Downloads => this.Downloads;

		#endregion

		#region IInternalFileSystem Members

		IDirectory IInternalFileSystem.AppData => this.AppData;

		IDirectory IInternalFileSystem.Cache => this.Cache;

		IDirectory IInternalFileSystem.Pictures => this.Pictures;

		IDirectory IInternalFileSystem.Temp => this.Temp;

		IDirectory IInternalFileSystem.Downloads => this.Downloads;

		IDirectory IInternalFileSystem.AssetsPath => this.AssetsPath;

		#endregion

		#region Public Methods

		/// <summary>
		/// assetName is relative to the APK's assets folder, and the caller owns the returned
		/// stream.
		/// </summary>
		public Stream OpenAsset(string assetName)
		{
			return Application.Context.Assets.Open(assetName);
		}

		#endregion
	}
}
