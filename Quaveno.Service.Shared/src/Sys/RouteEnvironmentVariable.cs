namespace Quaveno.Service.Shared.Sys
{
    /// <summary>
    /// Route loading and alarm settings. Only DaysAgo and DaysAhead carry defaults of 7 and 2;
    /// every other setting is zero until it is configured.
    /// </summary>
    public class RouteEnvironmentVariable
    {
        /// <summary>
        /// Number of days ago to load routes 
        /// </summary>
        public int DaysAgo { get; set; } = 7;

        /// <summary>
        /// Number of days ahead to load routes
        /// </summary>
        public int DaysAhead { get; set; } = 2;

        /// <summary>
        /// Days before a route considered inspection alarm
        /// </summary>
        public double InspectionAlarm { get; set; }

        /// <summary>
        /// Days before a route considered inspection warning
        /// </summary>
        public double InspectionWarning { get; set; }

        /// <summary>
        /// Days before a route considered commission ok
        /// </summary>
        public double CommissioninOk { get; set; }

        /// <summary>
        /// Days before a route considered commission warning
        /// </summary>
        public double CommissioninWarning { get; set; }

        /// <summary>
        /// Maximun characters allowed for description
        /// </summary>
        public int MaximumRouteDescriptionLength { get; set; }

        /// <summary>
        /// Number of days before start date of route execution, considered acceptable
        /// </summary>
        public int DeadlineToBeginAfterStart { get; set; }

        /// <summary>
        /// True only for a positive deadline, so zero or a negative value disables the
        /// begin-deadline check.
        /// </summary>
        public bool HasBeginDeadline => DeadlineToBeginAfterStart > 0;

    }

}
