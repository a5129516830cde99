/*
 * Checks that Strings reads its texts from the shipped resource, works as a DisplayAttribute
 * resource type, and that TryLocalize falls back to the key or a given default.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;
using Xunit;

namespace Quaveno.Tests.Foundation
{
    public class StringsTests
    {
        [Fact]
        public void PropertiesReadTheirTextFromTheShippedResource()
        {
            Assert.Equal("The Account Recovery feature is not available in Single-User mode.", Strings.AccountRecoveryNotAvailableMsg);
            // The key differs from the property name; a text without a summary is the key itself.
            Assert.Equal("Dashboard Studio", Strings.Dashboard_Studio);
        }

        [Fact]
        public void DisplayNamesResolveThroughStrings()
        {
            // The name comes from the nested Word member through nameof, yet it is still resolved
            // against Strings.
            var display = new DisplayAttribute { Name = nameof(Strings.Word.Average), ResourceType = typeof(Strings) };
            Assert.Equal("Average", display.GetName());
            Assert.Equal("Feedbacks", new DisplayAttribute { Name = nameof(Strings.Feedbacks), ResourceType = typeof(Strings) }.GetName());
        }

        [Fact]
        public void TryLocalizeFallsBackToKeyOrDefault()
        {
            Assert.Equal("The Account Recovery feature is not available in Single-User mode.", "AccountRecoveryNotAvailableMsg".TryLocalize());
            // An unknown key comes back unchanged, unless a fallback is passed, which is returned
            // instead.
            Assert.Equal("NoSuchKey", "NoSuchKey".TryLocalize());
            Assert.Equal("fallback", "NoSuchKey".TryLocalize("fallback"));
        }
    }
}
