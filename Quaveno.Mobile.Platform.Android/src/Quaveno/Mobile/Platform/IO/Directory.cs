/*
 * Wraps a DirectoryInfo as IDirectory, with lookups, listings, moves and deletes run through
 * Task.Factory.StartNew and awaited without returning to the caller's context. GetFileAsync and
 * GetSubdirectoryAsync resolve a name relative to this folder; depending on the flag they either
 * return null for a missing entry or create it. Each returned entry is a fresh wrapper built from
 * its own info object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.IO
{
	/// <summary>
	/// Native implementation of Directory interface using System.IO.
	/// </summary>
	public class Directory : IDirectory
	{
		#region Fields

		private readonly DirectoryInfo wrappedStorage;

		#endregion

		#region Constructors

		public Directory(string path) : this(new DirectoryInfo(path))
		{
		}

		internal Directory(DirectoryInfo info)
		{
			this.wrappedStorage = info;
		}

		#endregion
		#region IDirectory implementation

		public string Name => this.wrappedStorage.Name;

		public string Path => this.wrappedStorage.FullName;

		public bool Exists => this.wrappedStorage.Exists;

		public IDirectory Root => new Directory(this.wrappedStorage.Root);

		public IDirectory Parent => new Directory(this.wrappedStorage.Parent);

		public DateTime CreationTime => this.wrappedStorage.CreationTime;

		public DateTime ModifiedDate => this.wrappedStorage.LastAccessTime;

		public async Task<IDirectory> MoveToAsync(string path, CancellationToken cancellationToken = default(CancellationToken))
		{
			await Task.Factory.StartNew(() => this.wrappedStorage.MoveTo(path), cancellationToken)
				.ConfigureAwait(false);

			// Refresh reloads this wrapper's cached state after the move; the returned wrapper is
			// built from the new path.
			this.wrappedStorage.Refresh();

			return new Directory(path);
		}

		public async Task<IFile> GetFileAsync(
			string fileName,
			bool ensurePathExists,
			CancellationToken cancellationToken = default(CancellationToken)
		)
		{
			return await Task.Factory.StartNew(() =>
			{
				// fileName may contain subfolders, e.g. "a/b.txt"; with ensurePathExists the
				// folder "a" is created but the file itself is not, so the returned file's Exists
				// stays false.
				var resultFileInfo = new FileInfo(System.IO.Path.Combine(this.Path, fileName));

				if (resultFileInfo.Exists)
				{
					return new CrossPlatformFile(resultFileInfo);
				}

				if (!ensurePathExists)
				{
					return null;
				}

				resultFileInfo.Directory.Create();

				// Refresh drops the cached existence state so the new folder shows as present.
				resultFileInfo.Directory.Refresh();
				resultFileInfo.Refresh();

				return new CrossPlatformFile(resultFileInfo);
			}, cancellationToken).ConfigureAwait(false);
		}

		public async Task<IDirectory> GetSubdirectoryAsync(
			string path,
			bool createIfNotExists,
			CancellationToken cancellationToken = default(CancellationToken)
		)
		{
			return await Task.Factory.StartNew(() =>
			{
				var resultInfo = new DirectoryInfo(System.IO.Path.Combine(this.Path, path));

				if (resultInfo.Exists)
				{
					return new Directory(resultInfo);
				}

				if (!createIfNotExists)
				{
					return null;
				}

				resultInfo.Create();
				resultInfo.Refresh();

				return new Directory(resultInfo);
			}, cancellationToken).ConfigureAwait(false);
		}

		public async Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// The 100 ms pause runs as a task that observes the token only before it starts; the
			// recursive delete runs after the await, outside that task.
			await Task.Factory.StartNew(() => Thread.Sleep(100), cancellationToken).ConfigureAwait(false);

			this.wrappedStorage.Delete(true);
		}

		public async Task<IEnumerable<IDirectory>> GetDirectoriesAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await Task.Factory.StartNew(
				() => this.wrappedStorage
					.GetDirectories()
					.Select(x => new Directory(x))
					.ToList(),
				cancellationToken).ConfigureAwait(false);
		}

		public async Task<IEnumerable<IFile>> GetFilesAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// Unlike GetDirectoriesAsync, this lists the files of every nested folder, not only
			// direct children.
			return await Task.Factory.StartNew(() => this.wrappedStorage.GetFiles("*", SearchOption.AllDirectories)
				.Select(x => new CrossPlatformFile(x))
				.ToList(),
				cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Synchronous and non-recursive, returning only this folder's own files.
		/// </summary>
		public FileInfo[] Files => this.wrappedStorage.GetFiles();

		#endregion
	}
}
