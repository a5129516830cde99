/*
 * Tests the next processing date of a feature advisor set to run daily at 08:00: with the last run
 * recorded at 08:03 and the check made at 08:10 the same day, the next run is 08:00 on the
 * following day.
 */
using System;
using Quaveno.Service.Shared.DigitalTwin;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class DigitalTwinTests
    {
        [Fact]
        public void ADailyRunRecordedJustAfterItsStartTimeIsNextDueTheFollowingDay()
        {
            var info = new FeatureAdvisorInfoDTO
            {
                ProcessingStartTime = new TimeSpan(8, 0, 0),
                DaysUntilNextProcessing = 1,
                LastProcessingDate = new DateTime(2024, 5, 6, 8, 3, 0)
            };

            var next = FeatureAdvisorHelper.GetNextProcessingDate(info, new DateTime(2024, 5, 6, 8, 10, 0));

            Assert.Equal(new DateTime(2024, 5, 7, 8, 0, 0), next);
        }
    }
}
