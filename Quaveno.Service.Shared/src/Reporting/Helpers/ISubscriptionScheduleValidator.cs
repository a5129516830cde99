/*
 * Decides whether a subscription should run on a given date's day and at its time.
 */
using System;

namespace Quaveno.Service.Shared.Reporting.Helpers
{
    public interface ISubscriptionScheduleValidator
    {
        bool ShouldRunOnDay(Subscription subscription, DateTime currentDate);

        bool ShouldRunOnTime(Subscription subscription, DateTime currentDate);
    }
}
