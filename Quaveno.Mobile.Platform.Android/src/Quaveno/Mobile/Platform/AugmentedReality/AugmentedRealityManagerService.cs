/*
 * Keeps a local copy of augmented-reality models under an "AR" folder in external app data, with
 * one folder per server authority and model number. An update first refreshes the shared script
 * and style assets when the bundled asset version is newer than the one recorded on disk. It then
 * downloads a model zip only when the server timestamp is newer than the model's version.txt,
 * extracts it, swaps in a bundled index page and records the timestamp. GetModelUrl resolves the
 * extracted index page and prefers the studio layout.
 */
using System;
using System.IO;
using System.Globalization;
using System.IO.Compression;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using static Quaveno.Shared.Core.Settings;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.AugmentedReality.AugmentedRealityManagerService))]

namespace Quaveno.Mobile.Platform.AugmentedReality
{
	public class AugmentedRealityManagerService : IAugmentedRealityManagerService
	{
		#region Constants
		/// <summary>
		/// Compared with the number stored in AR/version.txt; raising it makes the next update wipe
		/// the whole AR folder, downloaded models included, and rewrite the bundled assets.
		/// </summary>
		private const double AssetsVersion = 3.34;

		private const string ModelName = "AugmentedRealityModel";

		private const string WsIndex = "studio/index.html";

		private const string TmIndex = "index.html";
		#endregion

		#region Properties

		private static string LocalPath => Path.Combine(Quaveno.Mobile.Platform.IO.FileSystemProvider.Instance.External.AppData.Path,
			"AR");

		/// <summary>
		/// The authority keeps the host and any non-default port, with ':' replaced, so "host:8080"
		/// becomes "host-8080", and models from different servers land in separate folders.
		/// </summary>
		private static string ServerIdentifier => new Uri(UserSettings.ServerEndPoint).Authority.Replace(':', '-');

		#endregion
		#region IAugmentedRealityManagerService implementation

		public string GetModelUrl(int modelIdentifier)
		{
			// The folder name is the server identifier followed directly by the model number, e.g.
			// "host-8080" and 12 give "host-808012".
			var modelFileName = ServerIdentifier + modelIdentifier;
			var modelPath = Path.Combine(LocalPath, modelFileName, ModelName);

			var wsModelIndexPath = Path.Combine(modelPath, WsIndex);

			if (File.Exists(wsModelIndexPath))
			{
				return wsModelIndexPath;
			}

			var tmModelIndexPath = Path.Combine(modelPath, TmIndex);

			// Returns null when neither layout has been extracted, such as before the first
			// successful update.
			if (!File.Exists(tmModelIndexPath))
			{
				return null;
			}

			return tmModelIndexPath;
		}

		public async Task UpdateAugmentedRealityModel(
			int modelIdentifier,
			DateTime serverTimeStamp,
			Func<int, CancellationToken, Task<HttpResponseMessage>> arModelLoader
		)
		{
			var modelFileName = ServerIdentifier + modelIdentifier;
			// Runs before the model check, so a version bump clears the AR folder; the model's
			// version.txt is then missing and the model is downloaded again.
			UpdateVersion();

			var modelVersionFile = new FileInfo(Path.Combine(LocalPath, modelFileName, "version.txt"));

			var shouldUpdate = ShouldUpdateLocalModel(modelVersionFile, serverTimeStamp);

			var modelPath = Path.Combine(LocalPath, modelFileName, ModelName);

			if (!shouldUpdate)
			{
				return;
			}

			// A non-success status throws before any model file is touched, leaving the old model
			// and its version.txt in place.
			var response = await arModelLoader(modelIdentifier, CancellationToken.None);
			response.EnsureSuccessStatusCode();
			var download = await response.Content.ReadAsByteArrayAsync();
			CopyStudioFiles(modelPath, download);

			// version.txt is written last, so a failed download or extraction keeps the old
			// timestamp and the next call tries again.
			modelVersionFile.Directory.Create();

			using (var sw = File.CreateText(modelVersionFile.FullName))
			{
				// The timestamp is written in the round-trip format and read back with
				// DateTime.Parse, so the full precision is kept.
				sw.Write(serverTimeStamp.ToString("o", CultureInfo.InvariantCulture));
			}
		}

		private static void UpdateVersion()
		{
			var versionPath = Path.Combine(LocalPath, "version.txt");

			bool shouldUpdate;

			if (!File.Exists(versionPath))
			{
				// it's required to unzip new file
				shouldUpdate = true;
			}
			else
			{
				double serverVersion = 0;
				using (var reader = new StreamReader(versionPath))
				{
					var line = reader.ReadLine();

					if (line != null)
					{
						serverVersion = double.Parse(line);
					}
				}

				shouldUpdate = AssetsVersion > serverVersion;
			}

			if (!shouldUpdate)
			{
				return;
			}

			// Deletes everything under AR, downloaded models included, before the asset folders
			// are recreated.
			if (System.IO.Directory.Exists(LocalPath))
			{
				System.IO.Directory.Delete(LocalPath, true);
			}

			System.IO.Directory.CreateDirectory(LocalPath);
			System.IO.Directory.CreateDirectory(Path.Combine(LocalPath, "TM"));
			System.IO.Directory.CreateDirectory(Path.Combine(LocalPath, "WS"));
			System.IO.Directory.CreateDirectory(Path.Combine(LocalPath, "js"));
			System.IO.Directory.CreateDirectory(Path.Combine(LocalPath, "styles"));

			// Resource names use dots for folders, and the second argument maps them to a path,
			// e.g. "js.jquery.min.js" to "js/jquery.min.js"; without it the resource name is the
			// file name in AR.
			CopyResource("quaveno.js");
			CopyResource("chart.html");
			CopyResource("gauge.html");

			CopyResource("TM.importer.js", "TM/importer.js");
			CopyResource("WS.importer.js", "WS/importer.js");

			CopyResource("js.jquery.min.js", "js/jquery.min.js");
			CopyResource("js.kendo.dataviz.min.js", "js/kendo.dataviz.min.js");
			CopyResource("styles.kendo.common.min.css", "styles/kendo.common.min.css");

			// Written only after every copy succeeds, so a failed copy leaves no version file and
			// the refresh runs again on the next update.
			using (var sw = File.CreateText(versionPath))
			{
				sw.Write(AssetsVersion);
			}
		}

		private static void CopyResource(string resourcePath, string destinationPath = null)
		{
			if (destinationPath == null)
			{
				destinationPath = resourcePath;
			}

			using (var st = AugmentedRealityResources.OpenResource(resourcePath))
			using (var output = new FileStream(Path.Combine(LocalPath, destinationPath), FileMode.Create))
			{
				st.CopyTo(output);
			}
		}

		private static bool ShouldUpdateLocalModel(FileInfo modelVersionFile, DateTime serverTimeStamp)
		{
			// A model without version.txt always needs a download; its folder is created here so
			// the version file can be written later.
			if (!modelVersionFile.Exists)
			{
				if (!modelVersionFile.Directory.Exists)
				{
					System.IO.Directory.CreateDirectory(modelVersionFile.DirectoryName);
				}

				return true;
			}

			var localTimestamp = default(DateTime);
			// A server timestamp equal to default(DateTime) forces a download on every call.
			if (serverTimeStamp.CompareTo(localTimestamp) == 0)
			{
				// timestamp is missing
				return true;
			}

			using (var reader = new StreamReader(modelVersionFile.FullName))
			{
				var line = reader.ReadLine();

				if (line != null)
				{
					// RoundtripKind keeps the Kind written by the "o" format, so the stored value
					// matches what was saved.
					localTimestamp = DateTime.Parse(line, null, DateTimeStyles.RoundtripKind);
				}
			}

			// Only a strictly newer server timestamp triggers a download; an equal or older one
			// keeps the local copy.
			var result = serverTimeStamp.CompareTo(localTimestamp);

			return result > 0;
		}

		private void CopyStudioFiles(string modelPath, byte[] download)
		{
			// The zip is saved beside the model folder as AugmentedRealityModel.zip and extracted
			// into a folder named after it, which is the model folder itself.
			var modelZipPath = Path.Combine(modelPath + ".zip");

			var file = new FileInfo(modelZipPath);

			File.WriteAllBytes(modelZipPath, download);

			Decompress(file);

			if (file.Exists)
			{
				file.Delete();
			}

			OverwriteModelIndex(modelPath);
		}

		/// <summary>
		/// Replaces the extracted index page with a bundled one: the TM layout has index.html at
		/// the model root and the WS layout has studio/index.html; an archive with neither throws
		/// FileNotFoundException after extraction.
		/// </summary>
		private static void OverwriteModelIndex(string modelPath)
		{
			var indexPath = Path.Combine(modelPath, TmIndex);

			if (File.Exists(indexPath))
			{
				using (var st = AugmentedRealityResources.OpenResource("TM.index.html"))
				using (var output = new FileStream(Path.Combine(indexPath), FileMode.Create))
				{
					st.CopyTo(output);
				}

				return;
			}

			indexPath = Path.Combine(modelPath, WsIndex);

			if (!File.Exists(indexPath))
			{
				throw new FileNotFoundException();
			}

			using (var st = AugmentedRealityResources.OpenResource("WS.index.html"))
			using (var output = new FileStream(Path.Combine(indexPath), FileMode.Create))
			{
				st.CopyTo(output);
			}
		}

		private static void Decompress(FileInfo zipFile)
		{
			var directory = Path.Combine(zipFile.DirectoryName, Path.GetFileNameWithoutExtension(zipFile.Name));

			if (System.IO.Directory.Exists(directory))
			{
				System.IO.Directory.Delete(directory, true);
				System.IO.Directory.CreateDirectory(directory);
			}

			using (var archive = System.IO.Compression.ZipFile.OpenRead(zipFile.FullName))
			{
				foreach (var entry in archive.Entries)
				{
					// Entries ending in "/" are directory entries; their folders are created from
					// the file paths further down.
					if (entry.FullName.EndsWith("/"))
					{
						continue;
					}

					// Gets the full path to ensure that relative segments are removed.
					var destinationPath = Path.GetFullPath(Path.Combine(directory, entry.FullName));

					// Entries that resolve outside the target folder, e.g. "../x.js", are skipped;
					// the separator suffix also rejects sibling folders whose names share the same
					// prefix.
					if (!destinationPath.StartsWith(Path.GetFullPath(directory) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
					{
						continue;
					}

					// Cuts the entry's file name off the full path to get its parent folder.
					var info = new DirectoryInfo(destinationPath.Substring(0, destinationPath.Length - entry.Name.Length));

					if (!info.Exists)
					{
						System.IO.Directory.CreateDirectory(info.FullName);
					}

					using (var st = entry.Open())
					using (var output = new FileStream(destinationPath, FileMode.Create))
					{
						st.CopyTo(output);
					}
				}
			}
		}
		#endregion
	}
}
