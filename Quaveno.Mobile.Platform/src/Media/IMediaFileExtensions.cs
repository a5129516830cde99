/*
 * Declares an asynchronous orientation fix for the file at a path, returning a bool.
 */
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.Media
{
    public interface IMediaFileExtensions
    {
        Task<bool> FixOrientationAsync(string filePath);
    }
}
