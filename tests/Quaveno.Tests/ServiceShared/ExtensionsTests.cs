/*
 * Tests the shared helpers: file-extension checks and image filtering of attachments, the two
 * risk-status scales derived from a float factor, forced line breaks, read-only dictionary
 * wrapping, and how RangeCollection refuses overlaps and merges touching ranges.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.Common.Ranges;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ExtensionsTests
    {
        [Fact]
        public void ImageFilesAreKnownByTheirLastExtensionInAnyCase()
        {
            // Only the last extension counts and case is ignored: .JPG matches, photo.png.txt ends
            // in .txt, and a blank name is not an image.
            Assert.True("photo.JPG".IsImageFile());
            Assert.False("photo.png.txt".IsImageFile());
            Assert.False(" ".IsImageFile());
            Assert.True("Report.PDF".ContainsExtension(".pdf", ".doc"));
            // With no extensions to compare against, ContainsExtension returns false instead of
            // matching anything.
            Assert.False("report.pdf".ContainsExtension());
        }

        [Fact]
        public void GetImagesKeepsOnlyImageAttachments()
        {
            var attachments = new[]
            {
                new AttachmentDTO { Filename = "a.png" },
                new AttachmentDTO { Filename = "b.pdf" },
                new AttachmentDTO { Filename = null },
            };

            // The attachment with a null Filename is dropped without throwing, which leaves only
            // a.png.
            Assert.Equal(new[] { "a.png" }, attachments.GetImages().Select(a => a.Filename));
        }

        /// <summary>
        /// Inspection risk rises with the factor: 0.8 is Alarm, both 0.75 and 0.25 fall in Warning,
        /// and 0.1 is Ok.
        /// </summary>
        [Theory]
        [InlineData(0.8f, RiskFactorStatus.Alarm)]
        [InlineData(0.75f, RiskFactorStatus.Warning)]
        [InlineData(0.25f, RiskFactorStatus.Warning)]
        [InlineData(0.1f, RiskFactorStatus.Ok)]
        public void InspectionRiskGrowsWithTheFactor(float factor, RiskFactorStatus expected)
        {
            Assert.Equal(expected, factor.ToInspectionRiskStatus());
        }

        /// <summary>
        /// The non-inspection scale runs the other way: 0.7 is already Ok, 0.6 is Warning and 0.2
        /// is Alarm.
        /// </summary>
        [Theory]
        [InlineData(0.7f, RiskFactorStatus.Ok)]
        [InlineData(0.6f, RiskFactorStatus.Warning)]
        [InlineData(0.2f, RiskFactorStatus.Alarm)]
        public void NonInspectionRiskFallsWithTheFactorAndItsBoundsAreExclusive(float factor, RiskFactorStatus expected)
        {
            Assert.Equal(expected, factor.ToNonInspectionRiskStatus());
            // For every factor, a CheckListItemOption on a Service route must give the same Status
            // as the extension method.
            Assert.Equal(expected, new CheckListItemOption { Factor = factor, RouteType = RouteType.Service }.Status);
        }

        [Fact]
        public void MissingInspectionFactorIsUndefined()
        {
            // A null factor yields Undefined instead of any of the three levels.
            Assert.Equal(RiskFactorStatus.Undefined, ((float?)null).ToInspectionRiskStatus());
        }

        [Fact]
        public void ForcedLineBreaksComeEveryWidthCharactersOfTextAndEndForNarrowWidths()
        {
            var nl = System.Environment.NewLine;

            // With width 3 the ten letters break after the third and sixth, and the last four stay
            // on one line. With width 1 only two breaks go in, so cd stays together.
            Assert.Equal("abc" + nl + "def" + nl + "ghij", "abcdefghij".ForceLineBreaks(3));
            Assert.Equal("a" + nl + "b" + nl + "cd", "abcd".ForceLineBreaks(1));
        }

        [Fact]
        public void AsReadOnlyWrapsADictionaryAndKeepsAReadOnlyOne()
        {
            var source = new Dictionary<string, int> { ["a"] = 1 };

            // Called by name: net10's own CollectionExtensions.AsReadOnly would win the extension call.
            var readOnly = DictionaryExtensions.AsReadOnly(source);
            // The key added after wrapping still reads through readOnly, so the wrapper is a view
            // of source, not a snapshot.
            source["b"] = 2;

            Assert.Equal(2, readOnly["b"]);
            // Wrapping an already read-only dictionary returns that same instance, and a plain
            // sequence of key-value pairs can be wrapped as well.
            Assert.Same(readOnly, DictionaryExtensions.AsReadOnly(readOnly));
            Assert.Equal(1, DictionaryExtensions.AsReadOnly(new[] { new KeyValuePair<string, int>("x", 1) })["x"]);
        }

        [Fact]
        public void RangeCollectionWithoutOverlapsKeepsItsRangesWhenAnOverlappingOneIsRefused()
        {
            var ranges = new RangeCollection<int, string>(allowOverlaps: false);
            ranges.AddRange(1, 5, "a");

            // With overlaps refused, 3–8 clashes with 1–5 and throws InvalidOperationException.
            // The next assert checks that the refused add left the collection as it was.
            Assert.Throws<InvalidOperationException>(() => ranges.AddRange(3, 8, "b"));

            Assert.Equal(new[] { "[1 - 5]" }, ranges.Ranges.Select(r => r.ToString()));
        }

        [Fact]
        public void TouchingRangesMergeOnlyWhenTheirValuesMatchEvenWhenOneIsNull()
        {
            var ranges = new RangeCollection<int, string>();
            ranges.AddRange(1, 3, null);
            ranges.AddRange(3, 5, null);
            ranges.AddRange(5, 7, "b");

            // The two null-valued ranges share the end point 3 and merge into [1 - 5]. [5 - 7]
            // also touches them but carries b, so it stays separate.
            Assert.Equal(new[] { "[1 - 5]", "[5 - 7]" }, ranges.Ranges.Select(r => r.ToString()));
        }
    }
}
