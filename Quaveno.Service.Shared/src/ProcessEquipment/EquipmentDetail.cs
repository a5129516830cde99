/*
 * Carries an equipment card as a data contract. The count fields are separate numbers that nothing
 * here derives from the keyword or attachment lists. So a count can differ from the length of the
 * list sent next to it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// The equipment card: what the equipment holds (tags, valves, motors, attachments, posts,
    /// process displays) and how it is identified.
    /// </summary>
    [DataContract]
    public class EquipmentDetail : Equipment
    {
        /// <summary>
        /// Collections start empty, so a card built in code can be filled without null checks.
        /// </summary>
        [DataMember] public IList<KeywordDTO> Keywords { get; set; } = new List<KeywordDTO>();
        [DataMember] public bool HasAugmentedRealityModel { get; set; }
        [DataMember] public int TagsCount { get; set; }
        [DataMember] public int ControlValvesCount { get; set; }
        [DataMember] public int OnOffValvesCount { get; set; }
        [DataMember] public int MotorsCount { get; set; }
        [DataMember] public int AttachmentsCount { get; set; }
        [DataMember] public int LogbookPostsCount { get; set; }
        [DataMember] public int ProcessDisplaysCount { get; set; }
        [DataMember] public IList<AttachmentDTO> Attachments { get; set; } = new List<AttachmentDTO>();
        [DataMember] public AttachmentDTO[] AttachmentPreviews { get; set; } = new AttachmentDTO[0];
        [DataMember] public string Identifier { get; set; }

        /// <summary>
        /// False for null, empty or whitespace-only values, e.g. "  ". It has no DataMember, so it
        /// is not serialized and is computed again on each side.
        /// </summary>
        public bool HasIdentifier => !string.IsNullOrWhiteSpace(Identifier);
    }
}
