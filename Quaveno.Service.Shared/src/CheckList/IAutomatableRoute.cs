using System;

namespace Quaveno.Service.Shared.CheckList {
    /// <summary>
    /// Defines a <see cref="RouteDTO"/> abstraction capable of execution with automation.
    /// </summary>
    public interface IAutomatableRoute {
        /// <summary>
        /// Gets or sets the unique identificator for the route.
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Gets or sets the ending date which will be used as a reference to calculate the frequency of automated collection executions.
        /// </summary>
        DateTime? BaselineTimestampEnd { get; set; }

        /// <summary>
        /// Gets or sets the start date which will be used as a reference to calculate the frequency of automated collection executions.
        /// </summary>
        DateTime? BaselineTimestampStart { get; set; }

        /// <summary>
        /// Gets or sets the number of days separating each consecutive execution of a route.
        /// </summary>
        float Interval { get; set; }

        /// <summary>
        /// Gets or sets the maximum difference in days between a calculated execution period and the next actual reported time, for which the execution will still occur.
        /// </summary>
        float Tolerance { get; set; }
    }
}
