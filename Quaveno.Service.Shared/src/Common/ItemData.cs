using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Identified item with its Xy data serie
    /// </summary>
    /// <typeparam name="TX"></typeparam>
    /// <typeparam name="TY"></typeparam>
    [DataContract]
    public class ItemData<TX, TY>
    {
        /// <summary>
        /// Unique identifier of the item
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Xy data of the item
        /// </summary>
        [DataMember(Order = 2)]
        public IEnumerable<Xy<TX, TY>> Data { get; set; }
    }
}
