/*
 * Kinds of subject an attachment can belong to. Members are exposed as data contract members, and
 * most are shown through Display names that are looked up as keys in the Strings resource rather
 * than used as literal text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Attributes;
using Ralronix.Domain.Common.Enums;
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Values are implicit and sequential, from Unknown = 0 and Logbook = 1 through Kanban = 13, so
    /// inserting or reordering members shifts every later number.
    /// </summary>
    [DataContract]
    public enum AttachmentEntity
    {
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "Undefined")]
        Unknown = 0,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "LogBook")]
        Logbook,

        /// <summary>
        /// A reference to the original process network equipment number (PNEQ)
        /// </summary>
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "MyEquipment")]
        ProcessEquipment,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "CheckList")]
        CheckListItem,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "ChecklistItem")]
        RouteFeedbackDetail,

        /// <summary>
        /// Local Installation content (Project)
        /// </summary>
        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "InstallationLocal")]
        InstallationLocal,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "Tag")]
        Tag,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "Lectures")]
        Lecture,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "Attendee")]
        LectureUserAttachment,

        /// <summary>
        /// One of two members without a Display attribute, so no resource name is attached to it;
        /// AssistantEditor is the other.
        /// </summary>
        [EnumMember]
        MeetingCommentAttachment,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "Agenda")]
        MeetingAgendaAttachment,

        /// <summary>
        /// The only member marked with GatewayPrefix, here set to GatewayPrefix.Assistant; it
        /// carries no Display attribute.
        /// </summary>
        [EnumMember]
        [GatewayPrefix(GatewayPrefix.Assistant)]
        AssistantEditor,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "MiningModel")]
        MiningModelAttachment,

        [EnumMember]
        [Display(ResourceType = typeof(Strings), Name = "Kanban")]
        Kanban
    }
}
