/*
 * Keeps values as files under a directory, one file per string key, and exposes every operation as
 * an Rx observable. Each call goes through GetObservable, which resolves the effective directory:
 * the set StorageDirectory, or a per-name folder under the temp path. It creates that directory if
 * missing, then runs the operation on the task pool. GetObservableForFile maps the key to a .cache
 * path, and the ForCreatedFile variants first create an empty file there. The returned observables
 * are published and connected at once, so the work starts when the method is called and late
 * subscribers still get the last result.
 */
using Quaveno.Service.Shared.Extensions;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Storage
{
    /// <summary>
    /// Implements both the key-to-FileInfo storage and the stream-based file storage. The stream
    /// Set is reachable through either interface.
    /// </summary>
    public class FileSystemStorage : StorageBase<string, FileInfo>, IFileStorage<string>, IAttachmentFileStorage
    {
        public DirectoryInfo StorageDirectory {
            get { return _storageDirectory; }
            // Assigning an equal directory does nothing. Otherwise change notifications go out for
            // both this property and the derived effective directory.
            set {
                if (Equals(_storageDirectory, value))
                    return;
                _storageDirectory = value;
                OnPropertyChanged(nameof(EffectiveDirectoryInner));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Refresh is needed because DirectoryInfo caches its Exists state. Without it, a folder
        /// removed by DoEmpty would still look present and would not be recreated.
        /// </summary>
        private DirectoryInfo EffectiveDirectoryInner    {
            get {
                var effectiveDir = StorageDirectory ?? DefaultDirectory;
                effectiveDir.Refresh();
                if (!effectiveDir.Exists)
                    effectiveDir.Create();
                return effectiveDir;
            }
        }
        public IObservable<DirectoryInfo> EffectiveDirectory { get { return EffectiveDirectoryObservable; } }

        public FileSystemStorage()
        {
            // Cold observable: each subscription evaluates EffectiveDirectoryInner again. So every
            // storage operation picks up the current StorageDirectory and recreates a missing
            // folder, and a failure while doing so is passed on as OnError.
            EffectiveDirectoryObservable = Observable.Create<DirectoryInfo>(observer => {
                try
                {
                    observer.OnNext(EffectiveDirectoryInner);
                }
                catch (Exception exception)
                {
                    observer.OnError(exception);
                }
                finally
                {
                    observer.OnCompleted();
                }
                return () => { };
            }).SubscribeOn(TaskPoolScheduler.Default).Retry(1);
        }

        public DirectoryInfo DefaultDirectory
        {
            get {
                // The result is cached on first use, so changing Name afterwards does not move the
                // default folder.
                if (_defaultDirectory != null) return _defaultDirectory;
                var dirName = "";
                // Without a name, the folder is named after the runtime type; for example, a plain
                // instance uses the temp path plus FileSystemStorage. A name is trimmed, UTF-8
                // encoded and Base64'd, so names differing only in outer whitespace share a
                // folder. Any name is reduced to the Base64 alphabet before CleanupFileName
                // handles the rest.
                if (string.IsNullOrWhiteSpace(Name))
                    dirName = GetType().Name;
                else
                {
                    var base64Name = Convert.ToBase64String(Encoding.UTF8.GetBytes(Name.Trim()));
                    dirName = (base64Name).CleanupFileName('_');
                }
                return _defaultDirectory = new DirectoryInfo(Path.Combine(Path.GetTempPath(), dirName));
            }
        }
        protected override IObservable<None> DoEmpty()
        {
            return GetObservable(dir => {
                // Renames the folder to a unique sibling (its name, a new Guid, a timestamp and
                // -deleted) before deleting it recursively, so the original path is free at once.
                // The next operation recreates the folder empty through EffectiveDirectoryInner.
                var emptyToDir = Path.Combine(dir.Parent.FullName, $"{dir.Name}-{Guid.NewGuid()}-{DateTime.Now:yyyy_MM_dd_HH_mm_ss}-deleted");
                Directory.Move(dir.FullName, emptyToDir);
                Directory.Delete(emptyToDir, true);
            });
        }

        /// <summary>
        /// Get returns the FileInfo for the key's path whether or not the file exists, so callers
        /// check Exists themselves. KeyExists and Remove use the same path mapping, and Remove
        /// reports false for a missing file.
        /// </summary>
        protected override IObservable<FileInfo> DoGet(string key) => GetObservableForFile(key, file => file);
        protected override IObservable<bool> DoKeyExists(string key) => GetObservableForFile(key, file => file.Exists);
        protected override IObservable<bool> DoRemove(string key) => GetObservableForFile(key, file => {
            if (!file.Exists)
                return false;
            file.Delete();
            return true;
        });
        /// <summary>
        /// This runs after EnsureFileCreated, so the cache path exists even when the source file
        /// does not. In that case the call leaves an empty cache file and copies nothing.
        /// </summary>
        protected override IObservable<None> DoSet(string key, FileInfo content)
        {
            return GetObservableForCreatedFile(key, cache => {
                content.Refresh();
                if (!content.Exists)
                    return;
                // CopyTo overwrites the cache file, which already exists at this point.
                content.CopyTo(cache.FullName, true);
            });
        }

        /// <summary>
        /// Returns null for a missing file. Otherwise it gives the creation and last-write times in
        /// UTC plus the length in bytes.
        /// </summary>
        protected override IObservable<KeyInfo> DoGetKeyInfo(string key) => GetObservableForFile(key, file => {
            return file.Exists ? new KeyInfo((DateTimeOffset)file.CreationTimeUtc, (DateTimeOffset)file.LastWriteTimeUtc, file.Length) : null;
        });
        /// <summary>
        /// Both interface Set methods route to the public stream Set. This one drops the FileInfo
        /// to match the None result type.
        /// </summary>
        IObservable<None> IStreamStorage<string, FileInfo>.Set(string key, Stream content, bool closeAfterUse, CancellationToken cancellationToken)
        {
            return Set(key, content, closeAfterUse, cancellationToken).Select(_ => None.Default);
        }
        IObservable<FileInfo> IFileStorage<string>.Set(string key, Stream content, bool closeAfterUse, CancellationToken cancellationToken)
        {
            return Set(key, content, closeAfterUse, cancellationToken);
        }
        /// <summary>
        /// Create truncates, so shorter content written over a longer cached file replaces it whole.
        /// </summary>
        public IObservable<FileInfo> Set(string key, Stream content, bool closeAfterUse, CancellationToken cancellationToken)
        {
            // The cache file is opened with FileShare.ReadWrite, so readers using
            // OpenNonLockingReadOnlyStream are not blocked while it is written. The source is
            // copied from its current position, and Refresh updates Length and the timestamps on
            // the returned FileInfo.
            return GetObservableForCreatedFile(key, async cacheFile => {
                try
                {
                    using (var cacheFileStream = File.Open(cacheFile.FullName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                    {
                        await content.CopyToAsync(cacheFileStream);
                        if (content.CanWrite)
                            await content.FlushAsync(cancellationToken);
                        await cacheFileStream.FlushAsync(cancellationToken);
                    }
                    cacheFile.Refresh();
                    return cacheFile;
                }
                finally
                {
                    // The source is disposed whether the copy succeeds or fails. Any exception
                    // from Dispose is swallowed, so it cannot replace the copy's own result or
                    // error.
                    if (closeAfterUse)
                        try { content.Dispose(); } catch { }
                }
            });
        }

        /// <summary>
        /// The Action and Task overloads adapt void work to the generic form by yielding
        /// None.Default.
        /// </summary>
        protected IObservable<None> GetObservable(Action<DirectoryInfo> execute)
        {
            return GetObservable(dir =>
            {
                execute(dir);
                return None.Default;
            });
        }

        protected IObservable<None> GetObservable(Func<DirectoryInfo, Task> execute)
        {
            return GetObservable(async dir =>
            {
                await execute(dir);
                return None.Default;
            });
        }

        protected IObservable<T> GetObservable<T>(Func<DirectoryInfo, Task<T>> getValue)
        {
            // If the directory is absent after resolution, the work is skipped and default(T) is
            // emitted, for example null for FileInfo or false for bool. Scheduling on the task
            // pool keeps file I/O off the caller's thread. LastPermanentRef connects immediately,
            // so the result is kept for every later subscriber.
            return EffectiveDirectory
            .SelectMany(dir => dir.Exists ? Observable.FromAsync(() => getValue(dir)) : Observable.Return(default(T)))
            .SubscribeOn(TaskPoolScheduler.Default)
            .ObserveOn(TaskPoolScheduler.Default)
            .Retry(1)
            .LastPermanentRef();
        }

        protected IObservable<T> GetObservable<T>(Func<DirectoryInfo, T> getValue)
        {
            // Same as the async form, but getValue runs synchronously inside SelectMany on the
            // task pool.
            return EffectiveDirectory
            .SelectMany(dir => dir.Exists ? Observable.Return(getValue(dir)) : Observable.Return(default(T)))
            .SubscribeOn(TaskPoolScheduler.Default)
            .ObserveOn(TaskPoolScheduler.Default)
            .Retry(1)
            .LastPermanentRef();
        }

        protected IObservable<None> GetObservableForCreatedFile(string key, Action<FileInfo> execute)
        {
            return GetObservableForCreatedFile(key, (file) =>
            {
                execute(file);
                return None.Default;
            });
        }
        protected IObservable<None> GetObservableForCreatedFile(string key, Func<FileInfo, Task> execute)
        {
            return GetObservableForCreatedFile(key, async (file) =>
            {
                await execute(file);
                return None.Default;
            });
        }

        protected IObservable<T> GetObservableForCreatedFile<T>(string key, Func<FileInfo, Task<T>> getValue)
        {
            return GetObservableForFile(key, (file) =>
            {
                // The empty file is created before getValue, so writers always open or copy onto
                // an existing path.
                EnsureFileCreated(file);
                return getValue(file);
            });
        }

        protected IObservable<T> GetObservableForCreatedFile<T>(string key, Func<FileInfo, T> getValue)
        {
            return GetObservableForFile(key, (file) =>
            {
                EnsureFileCreated(file);
                return getValue(file);
            });
        }

        private static void EnsureFileCreated(FileInfo file)
        {
            // Creates every missing parent folder implied by the key's segments, then an empty
            // file. Close releases the handle from Create so the following File.Open or CopyTo can
            // open the file, and Refresh makes Exists current.
            if (!file.Exists)
            {
                file.Directory.Create();
                file.Create().Close();
                file.Refresh();
            }
        }

        protected IObservable<T> GetObservableForFile<T>(string key, Func<FileInfo, Task<T>> getValue)
        {
            return GetObservable(dir =>
            {
                // The path is worked out on each call from the directory resolved for this
                // operation; nothing is cached per key.
                var cacheFile = GetCacheFileInfo(key, dir);
                return getValue(cacheFile);
            });
        }

        protected IObservable<T> GetObservableForFile<T>(string key, Func<FileInfo, T> getValue)
        {
            return GetObservable(dir =>
            {
                var cacheFile = GetCacheFileInfo(key, dir);
                return getValue(cacheFile);
            });
        }
        private string GetStringValue(Guid key) => key.ToString();

        private static FileInfo GetCacheFileInfo(string key, DirectoryInfo dir)
        {
            // Splits the key on hyphens and both slash kinds, dropping empty parts, cleans each
            // part, and nests the parts under the directory. For example, key a/b-c maps to
            // dir\a\b\c.cache, so a-b and a/b name the same file. A hyphenated Guid key becomes
            // four folders and a fifth-level file with .cache appended.
            var pathSplited = key.Split(new char[] { '-', '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            var pathFiltered = pathSplited.Select(path => path.CleanupFileName('_'));
            var pathCombined = new[] { dir.FullName }.Concat(pathFiltered).ToArray();
            var cacheFilePath = Path.Combine(pathCombined);
            return new FileInfo(cacheFilePath + ".cache");
        }
        public DirectoryInfo _defaultDirectory;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DirectoryInfo _storageDirectory;
        /// <summary>
        /// Built once in the constructor and shared by all operations; each subscription to it
        /// resolves the directory afresh.
        /// </summary>
        private IObservable<DirectoryInfo> EffectiveDirectoryObservable;
    }
    public static class IFileStorageEx
    {
        /// <summary>
        /// Opens for reading while letting other handles keep reading and writing, matching the
        /// share mode Set uses when writing the cache file.
        /// </summary>
        public static FileStream OpenNonLockingReadOnlyStream(this FileInfo fileInfo)
        {
            return File.Open(fileInfo.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }
        /// <summary>
        /// Guid keys are turned into strings through IStorageExtensions.GetStringValue, so they
        /// land on the same paths as the Guid overloads there. The byte-array form wraps the bytes
        /// in a MemoryStream, which Set disposes after the copy.
        /// </summary>
        public static IObservable<FileInfo> Set(this IFileStorage<string> @this, Guid key, Stream content, bool closeAfterUse = true, CancellationToken cancellationToken = default) => @this.Set(IStorageExtensions.GetStringValue(key), content, closeAfterUse, cancellationToken);
        public static IObservable<FileInfo> Set(this IFileStorage<string> @this, Guid key, byte[] content, CancellationToken cancellationToken = default) => @this.Set(IStorageExtensions.GetStringValue(key), new MemoryStream(content), true, cancellationToken);
    }
}
