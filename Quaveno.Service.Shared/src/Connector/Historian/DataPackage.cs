/*
 * Closes the generic connector data package over Key and DataPoint, passing the key and value list
 * straight to the base constructor.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Connector.Historian
{
    public class DataPackage : Connector.DataPackage<Key, DataPoint>
    {
        public DataPackage(Key key, IList<DataPoint> values) : base(key, values) { }
    }
}
