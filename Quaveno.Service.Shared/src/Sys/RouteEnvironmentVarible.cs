/*
 * Route settings: inspection and commissioning thresholds, a look-back and look-ahead window in
 * days, and an optional begin deadline.
 */
namespace Quaveno.Service.Shared.Sys
{
    public class RouteEnvironmentVarible
    {
        public double InspectionAlarm { get; set; }
        public double InspectionWarning { get; set; }
        public double CommissioninOk { get; set; }
        public double CommissioninWarning { get; set; }

        /// <summary>
        /// Defaults to 7 days back and 2 days ahead when not set.
        /// </summary>
        public int DaysAgo { get; set; } = 7;

        public int DaysAhead { get; set; } = 2;

        public int DeadlineToBeginAfterStart { get; set; }

        /// <summary>
        /// True only for a positive value; 0 or a negative value means no begin deadline.
        /// </summary>
        public bool HasBeginDeadline => DeadlineToBeginAfterStart > 0;
    }
}
