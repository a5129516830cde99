/*
 * File options that add an optional size limit, which is null when none is given.
 */
namespace Quaveno.Mobile.Platform.Media
{
    public class FileOptions : AbstractOptions
    {
        public int? SizeLimit { get; set; }
    }
}
