/*
 * Tests the default link matcher in both directions: an address in the app's own scheme parses to
 * a single logbook-post payload carrying its identifier, an address it does not recognise yields
 * an empty result, and a link it produces for a post parses back to that post.
 */
using System.Linq;
using Quaveno.Service.Shared.Sys;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class LinkTests
    {
        [Fact]
        public void ParseLinkFindsTheLinkAndItsParameter()
        {
            var payload = LinkMatcher.Default.ParseLink("ralronix://logbook/posts/42").Single();

            Assert.Equal(Link.LogbookPost, payload.Link);
            // The identifier parameter is read through As<T>, here as an int, and in the
            // round-trip test as a long.
            Assert.Equal(42, payload.Parameters[LinkMatcher.IndentifierToken].As<int>());
        }

        [Fact]
        public void ParseLinkOfAnUnknownAddressFindsNothing()
        {
            Assert.Empty(LinkMatcher.Default.ParseLink("https://example.org/nothing/here"));
        }

        [Fact]
        public void ProducedLogbookPostLinkParsesBackToThePost()
        {
            var link = LinkMatcher.Default.ProduceLogbookPostLink(7);

            var payload = LinkMatcher.Default.ParseLink(link).First();
            Assert.Equal(Link.LogbookPost, payload.Link);
            Assert.Equal(7L, payload.Parameters[LinkMatcher.IndentifierToken].As<long>());
        }
    }
}
