using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region SimpleProcessGetDTO

    /// <summary>
    /// DTO send to the client
    /// </summary>
    [DataContract]
    public class SimpleProcessGetDTO : IDescribedItem
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// IDs of outputs tags of the process (values of Tag Kind Measurement Input)
        /// </summary>
        [DataMember]
        public Int32?[] TagsID { get; set; }

        /// <summary>
        /// Steps in the ascending order
        /// </summary>
        [DataMember]
        public IList<SimpleProcessStepGetDTO> ProcessSteps { get; set; }
    }

    #endregion SimpleProcessGetDTO
}
