/*
 * Plain holder for one timestamped result: a distance plus named string values, where Values stays
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Core.Data
{
    public class MultiMeasurementsValueResult
    {
        public DateTime DateTime { get; set; }
        public double Distance { get; set; }
        public IDictionary<string, string> Values { get; set; }
    }
}
