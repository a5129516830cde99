/*
 * Checks that GetMimeType maps an extension, with or without its dot, to its MIME type, and
 * returns the given fallback when unknown.
 */
using Ralronix.Domain.Common;
using Xunit;

namespace Quaveno.Tests.Domain
{
    public class PlatformTests
    {
        [Fact]
        public void MimeTypeOfExtensionOrFallback()
        {
            Assert.Equal("application/pdf", Platform.GetMimeType(".pdf", "x/y"));
            Assert.Equal("image/png", Platform.GetMimeType("png", "x/y"));
            Assert.Equal("x/y", Platform.GetMimeType(".nosuchext", "x/y"));
        }
    }
}
