/*
 * Named wrappers around the shared generic DataPackage, each fixing a string key and one data
 * point type, so callers can use a concrete class instead of spelling out the generic arguments.
 * The non-generic DataPackage here differs from the generic base only by arity; it has the same
 * shape as CollectorDataPackage. KeyDataPackage without a type argument fixes the key type of
 * KeyDataPoint to string.
 */
using Quaveno.Service.Shared.Common;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Connector.Realtime
{
    public class DataPackage : DataPackage<string, CollectorDataPoint>
    {
        public DataPackage(string key, IList<CollectorDataPoint> values) : base(key, values)
        {
        }
    }

    public class CollectorDataPackage : DataPackage<string, CollectorDataPoint>
    {
        public CollectorDataPackage(string key, IList<CollectorDataPoint> values) : base(key, values)
        {
        }
    }

    public class GuidDataPackage : DataPackage<string, GuidDataPoint>
    {
        public GuidDataPackage(string key, IList<GuidDataPoint> values) : base(key, values)
        {
        }
    }

    public class KeyDataPackage<k> : DataPackage<string, KeyDataPoint<k>>
    {
        public KeyDataPackage(string key, IList<KeyDataPoint<k>> values) : base(key, values)
        {
        }
    }

    public class KeyDataPackage : KeyDataPackage<string>
    {
        public KeyDataPackage(string key, IList<KeyDataPoint<string>> values) : base(key, values)
        {
        }
    }

    /// <summary>
    /// Empty marker class with no members; nothing in these files uses it.
    /// </summary>
    public class Key
    {
    }
}
