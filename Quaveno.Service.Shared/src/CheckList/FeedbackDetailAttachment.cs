/*
 * Serializable attachment record for one route feedback detail. It holds file name, description,
 * raw bytes and editor metadata, keyed by a Guid rather than an integer.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract]
    public class FeedbackDetailAttachment {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public int RouteFeedbackDetailID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public byte[] FileContent { get; set; }
        /// <summary>
        /// FileByteLength is a separate nullable field, so a length can travel without content.
        /// Nothing here keeps it equal to FileContent.Length.
        /// </summary>
        [DataMember]
        public int? FileByteLength {get;set;}

        [DataMember]
        public int EditedBy { get; set; }
        [DataMember]
        public DateTime EditedTimestamp { get; set; }
        [DataMember]
        public string Comments { get; set; }
    }
}
