/*
 * Log severities in rising order, Trace 0 through Fatal 5.
 */
namespace Ralronix.Domain.Common.Entities
{
    public enum LogItemLevel
    {
        Trace, Debug, Info, Warn, Error, Fatal
    }
}
