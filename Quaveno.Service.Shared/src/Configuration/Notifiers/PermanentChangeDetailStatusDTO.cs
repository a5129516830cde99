using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    /// <summary>
    /// This class represents detail item of <see cref="Schema.CONFIG.Notifier"/>.
    /// When user wants to close a provisory change detail as a permanent change, 
    /// this class serves a purpose of holding a user entered data.
    /// After change was closed this class data are transcribed to <see cref="Schema.CONFIG.PermanentChange"/> record.
    /// </summary>
    [DataContract]
    public class PermanentChangeDetailStatusDTO
    {
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Status type is serialized as an enum. Adding or renaming members changes the contract
        /// values.
        /// </summary>
        [DataMember]
        public PermanentChangeDetailStatusType Status { get; set; }

        /// <summary>
        /// Time of the status entry, with no DateTimeKind enforced.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        [DataMember]
        public String Username { get; set; }
    }
}
