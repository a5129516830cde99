using System;
using System.Globalization;
using Quaveno.Shared.Core;
using Xunit;

namespace Quaveno.Tests.SharedCore
{
    public class DateTimeExtensionsTests
    {
        /// <summary>A feed row for a note last edited 24 to 48 hours ago.</summary>
        [Fact]
        public void AMomentThirtyHoursAgoReadsYesterdayWithItsTime()
        {
            var now = new DateTime(2026, 12, 14, 9, 30, 0);

            Assert.Equal("Yesterday, 3:30 AM", now.AddHours(-30).TimeLapseDescription(now, CultureInfo.InvariantCulture));
        }
    }
}
