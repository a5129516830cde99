/*
 * Alarm priority scale, from None at 0 up to VeryHigh at 5.
 */
namespace Ralronix.Domain.Common.Entities
{
    public enum AlarmEventPriority
    {
        None = 0,
        VeryLow = 1,
        Low = 2,
        Medium = 3,
        High = 4,
        VeryHigh = 5
    }
}
