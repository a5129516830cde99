/*
 * Struct implementing IPackage for alarm data points: a string key and its list of points, both
 * set by the constructor.
 */
using System.Collections.Generic;

namespace Ralronix.Domain.Common.Entities
{
    public struct AlarmPackage : IPackage<AlarmDataPoint>
    {
        public string Key { get; set; }
        public IList<AlarmDataPoint> Values { get; set; }

        public AlarmPackage(string key, IList<AlarmDataPoint> values, bool notityHub = true)
        {
            Key = key;
            Values = values;
        }
    }
}
