/*
 * Forwards file system requests to whichever IFileSystemProvider is registered with the
 * Xamarin.Forms DependencyService. Its interface members are implemented explicitly, and each one
 * delegates to that registered instance. The constructor is private, so code outside the class
 * reaches the provider only through Instance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Platform.IO
{
    public class FileSystemProvider : IFileSystemProvider
    {
        IExternalFileSystem IFileSystemProvider.External { get { return Instance.External; } }
        IInternalFileSystem IFileSystemProvider.Internal { get { return Instance.Internal; } }

        /// <summary>
        /// Resolved on every access rather than cached, so each forwarded call performs its own
        /// DependencyService lookup.
        /// </summary>
        public static IFileSystemProvider Instance { get { return DependencyService.Get<IFileSystemProvider>(); } }

        private FileSystemProvider() {   }

        async Task<IDirectory> IFileSystemProvider.GetDirectoryAsync(string path, CancellationToken cancellationToken)
        {
           return await Instance.GetDirectoryAsync(path, cancellationToken).IgnoreContext();
        }

        async Task<IFile> IFileSystemProvider.GetFileAsync(string path, CancellationToken cancellationToken)
        {
            return await Instance.GetFileAsync(path, cancellationToken).IgnoreContext();
        }
    }
}
