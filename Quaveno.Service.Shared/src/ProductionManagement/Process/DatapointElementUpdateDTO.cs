/*
 * Carries new data points for one element, which is identified by ElementName rather than by an
 * ID. DatapointUpdateDTO groups these.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProductionManagement.Process
{
    [DataContract]
    public class DatapointElementUpdateDTO
    {
        #region Properties

        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public IList<ModelDataPointDouble> DataPoints { get; set; }

        #endregion
    }
}
