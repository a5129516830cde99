/*
 * Checks that braces in the messages of three domain exceptions stay literal text, found exactly,
 * within, or at the end of Message.
 */
using Ralronix.Domain.Common;
using Xunit;

namespace Quaveno.Tests.Domain
{
    public class DomainExceptionsTests
    {
        [Fact]
        public void MessagesWithBracesAreKeptAsGiven()
        {
            Assert.Contains("{7f3a}", new MissingResourceException("{7f3a}").Message);
            Assert.EndsWith(" - file {a}.txt is open", new UserOperationCancelledException("file {a}.txt is open").Message);
            Assert.Equal("no access to {area}", new PermissionException("no access to {area}").Message);
        }
    }
}
