/*
 * A disposable media file that exposes its path and a stream over its data.
 */
using System;
using System.IO;

namespace Quaveno.Mobile.Platform.Media
{
    public interface IMediaFile : IDisposable
    {
        string Path { get; }
        Stream GetStream();
    }
}
