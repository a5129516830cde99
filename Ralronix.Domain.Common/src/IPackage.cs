/*
 * A keyed list of data items, and a session identified by ID.
 */
using Ralronix.Domain.Common.Entities;

namespace Ralronix.Domain.Common
{
    public interface IPackage<T> where T : IDataItem
    {
        string Key { get; set; }
        System.Collections.Generic.IList<T> Values { get; }
    }

    public interface ISession<T>
    {
        T ID { get; set; }
    }
}
