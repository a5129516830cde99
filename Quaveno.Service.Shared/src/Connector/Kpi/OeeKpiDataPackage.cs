/*
 * Closes the generic DataPackage over OeeKpiKey and OeeKpiDataPoint, forwarding the key and value
 * list unchanged to the base constructor.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Connector.Kpi
{
    public class OeeKpiDataPackage : DataPackage<OeeKpiKey, OeeKpiDataPoint>
    {
        public OeeKpiDataPackage(OeeKpiKey key, IList<OeeKpiDataPoint> values) : base(key, values) { }
    }
}
