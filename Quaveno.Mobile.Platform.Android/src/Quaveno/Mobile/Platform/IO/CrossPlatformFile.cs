/*
 * Wraps a FileInfo as the shared IFile abstraction, exposing its metadata and running moves,
 * copies, deletes and stream opens through Task.Factory.StartNew. Move and copy return a new
 * wrapper built for the target path.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;

namespace Quaveno.Mobile.Platform.IO
{
	/// <summary>
	/// Native implementation of file interface using System.IO.
	/// </summary>
	public class CrossPlatformFile : IFile
	{
		#region Fields

		private readonly FileInfo info;

		#endregion

		#region Constructors

		public CrossPlatformFile(string fileName) : this(new FileInfo(fileName))
		{
		}

		internal CrossPlatformFile(FileInfo info)
		{
			this.info = info;
		}

		#endregion
		#region IFile implementation
		public string Name => info.Name;

		public string Path => this.info.FullName;

		public string Extension => info.Extension;

		/// <summary>
		/// FileInfo gives an empty extension for files without one; the second argument is the
		/// fallback type passed to GetMimeType.
		/// </summary>
		public string MimeType => Ralronix.Domain.Common.Platform.GetMimeType(this.Extension ?? string.Empty, "application/octet-stream");

		public ulong Size => (uint)this.info.Length;

		public bool Exists => this.info.Exists;

		public async Task<IFile> MoveToAsync(string path, CancellationToken cancellationToken = default(CancellationToken))
		{
			await Task.Factory.StartNew(() => { this.info.MoveTo(path); });

			return new CrossPlatformFile(path);
		}

		public async Task<Stream> OpenReadAsync(CancellationToken cancellationToken = default(CancellationToken))
			=> await Task.Factory.StartNew<FileStream>(this.info.OpenRead);

		public async Task<Stream> OpenWriteAsync(CancellationToken cancellationToken = default(CancellationToken))
			=> await Task.Factory.StartNew<FileStream>(this.info.OpenWrite);

		public async Task<IFile> CopyToAsync(string path, CancellationToken cancellationToken = default(CancellationToken))
		{
			return new CrossPlatformFile(await Task.Factory.StartNew(() => this.info.CopyTo(path)));
		}

		public async Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			await Task.Factory.StartNew(() => { this.info.Delete(); });
		}

		public IDirectory Parent => new Directory(this.info.Directory);

		/// <summary>
		/// Reports the later of the last-write and creation times, so a file copied in with an
		/// older write time reports its creation time.
		/// </summary>
		public DateTime ModifiedDate => new DateTime(Math.Max(this.info.LastWriteTime.Ticks, this.CreationTime.Ticks));

		public DateTime CreationTime => this.info.CreationTime;

		#endregion
	}
}
