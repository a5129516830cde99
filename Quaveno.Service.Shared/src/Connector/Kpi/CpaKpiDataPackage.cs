/*
 * Typed data package that pairs a CpaKpiKey with a list of CpaKpiDataPoint values through the
 * shared DataPackage base.
 */
using Quaveno.Service.Shared.Common;
using System.Collections.Generic;


namespace Quaveno.Service.Shared.Connector.Kpi
{
    public class CpaKpiDataPackage : DataPackage<CpaKpiKey, CpaKpiDataPoint>
    {
        public CpaKpiDataPackage(CpaKpiKey key, IList<CpaKpiDataPoint> values) : base(key, values)
        {
        }
    }
}
