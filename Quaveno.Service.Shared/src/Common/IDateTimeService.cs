using System;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines the required operations the for utc date time managing service.
    /// </summary>
    public interface IDateTimeService
    {
        /// <summary>
        /// Gets the UTC now date time.
        /// </summary>
        /// <returns>The UTC now date time.</returns>
        DateTime Now();
    }
}
