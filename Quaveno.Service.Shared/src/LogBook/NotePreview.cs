using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook {

    /// <summary>
    /// Represents basic additional note info to be used in lists where not all of the info is needed 
    /// </summary>
    [DataContract]
    public class NotePreview {
        /// <summary>
        /// id of note
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Description of note
        /// </summary>
        [DataMember(Order = 2)]
        public string Description { get; set; }

        /// <summary>
        /// Members carry explicit Order values so their serialized sequence stays fixed when
        /// properties are reordered or added; new members should take the next free number.
        /// </summary>
        [DataMember(Order = 3)]
        public NoteType Type { get; set; }

        /// <summary>
        /// Both coordinates are nullable, so a note with no position serializes as null and not as
        /// 0,0.
        /// </summary>
        [DataMember(Order = 4)]
        public double? Longitude { get; set; }

        [DataMember(Order = 5)]
        public double? Latitude { get; set; }

        /// <summary>
        /// Criticality of the note
        /// </summary>
        [DataMember(Order = 6)]
        public string Criticality { get; set; }

        /// <summary>
        /// Color of the criticality
        /// </summary>
        [DataMember(Order = 7)]
        public int CriticalityColor { get; set; }

        /// <summary>
        /// ID of user to last edit the note
        /// </summary>
        [DataMember(Order = 8)]
        public int EditedBy { get; set; }

        /// <summary>
        /// Name of user to last edit the note
        /// Is only set at the Server
        /// </summary>
        [DataMember(Order = 9)]
        public string EditedByName { get; set; }

        /// <summary>
        /// Set together with EditedBy and EditedByName to describe the last edit.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime EditedTimestamp { get; set; }
    }
}
