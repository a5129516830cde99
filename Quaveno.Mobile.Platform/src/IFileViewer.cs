/*
 * Declares a viewer that opens a named file, optionally from a remote URI and with a given content
 * type.
 */
using System;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform
{
    public interface IFileViewer
    {
        Task ViewAsync(string fileNameWithExtention, Uri remoteUri = null, string contentType = null);
    }
}
