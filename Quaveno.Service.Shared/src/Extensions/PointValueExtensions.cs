/*
 * Wraps a nullable float as a one-item point list, and null becomes a single 0 value.
 */
namespace Quaveno.Service.Shared.Extensions
{
    using System.Collections.Generic;

    public static class PointValueExtensions
    {
        public static IEnumerable<IPointValue> ToPointValue(this float? source)
        {
            return new List<PointValue>
            {
                new PointValue { Value = source.GetValueOrDefault() }
            };
        }
    }
}
