/*
 * Base for capture options, holding an optional target FilePath with helpers that split it into a
 * file name and a directory.
 */
using System.IO;

namespace Quaveno.Mobile.Platform.Media
{
    public abstract class AbstractOptions
    {
        public string FilePath { get; set; }

        public string GetFileName()
        {
            // A null, empty or whitespace path yields null instead of being passed to the Path
            // methods.
            return string.IsNullOrWhiteSpace(FilePath) ? null : Path.GetFileName(FilePath);
        }

        public string GetDirectory()
        {
            return string.IsNullOrWhiteSpace(FilePath) ? null : Path.GetDirectoryName(FilePath);
        }
    }
}
