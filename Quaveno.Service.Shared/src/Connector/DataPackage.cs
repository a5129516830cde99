/*
 * Pairs a key with a list of values, and because it derives from EventArgs it can be passed as
 * event data; the second class fixes the key type to string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector
{

    [DataContract]
    public class DataPackage<TKey, TValues> : EventArgs
    {
        public DataPackage(TKey key, IList<TValues> values)
        {
            Key = key;
            // A null list becomes an empty array, so this constructor never leaves Values null,
            // but calling Add on that array throws NotSupportedException.
            Values = values ?? new TValues[0];
        }

        [DataMember(Order = 1)]
        public virtual TKey Key { get; }

        [DataMember(Order = 2)]
        public virtual IList<TValues> Values { get; }
    }

    public class DataPackage<TValues> : DataPackage<string, TValues>
    {
        public DataPackage(string key, IList<TValues> values) : base(key, values)
        {
        }
    }
}
