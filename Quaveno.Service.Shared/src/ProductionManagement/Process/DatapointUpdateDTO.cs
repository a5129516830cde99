/*
 * Batch of data point updates, split into a producing-element list and a storage-element list of
 * DatapointElementUpdateDTO entries, each naming its element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Process
{
    [DataContract]
    public class DatapointUpdateDTO
    {
        #region Properties

        [DataMember]
        public IList<DatapointElementUpdateDTO> ProducingElements { get; set; }

        [DataMember]
        public IList<DatapointElementUpdateDTO> StorageElements { get; set; }

        #endregion
    }
}
