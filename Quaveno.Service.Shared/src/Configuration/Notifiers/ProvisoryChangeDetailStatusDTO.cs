using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    /// <summary>
    /// This class represents detail item of <see cref="Schema.CONFIG.Notifier"/>.
    /// When user changes a status of a change detail, this class serves
    /// a purpose of holding a user entered data.
    /// After validation, new <see cref="Schema.CONFIG.NotifierDetailStatus"/> record is
    /// is added.
    /// </summary>
    [DataContract]
    public class ProvisoryChangeDetailStatusDTO
    {
        /// <summary>
        /// The location is carried as text, separately from the ID on ProvisoryChangeDTO.
        /// </summary>
        [DataMember]
        public String InstallationLocal { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public ProvisoryChangeDetailStatusType Status { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }

        [DataMember]
        public String Username { get; set; }
    }
}
