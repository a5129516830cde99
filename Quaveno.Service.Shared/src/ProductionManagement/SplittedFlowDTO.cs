/*
 * Carries a flow's ID, the name of its storage element and its data points for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class SplittedFlowDTO
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Not serialized, so Alias is lost whenever the object is serialized and read back.
        /// </summary>
        [IgnoreDataMember]
        public string Alias { get; set; }

        [DataMember]
        public string StorageElementName { get; set; }

        [DataMember]
        public IList<ModelDataPointDouble> DataPoints { get; set; }
    }
}
