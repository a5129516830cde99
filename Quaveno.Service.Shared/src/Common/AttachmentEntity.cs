/*
 * Enumerates the kinds of entity an attachment can belong to. With no explicit values the members
 * are numbered in declaration order, from Unknown = 0 to MiningModelAttachment = 12, so inserting
 * or reordering a member changes every stored number after it. Most members carry a localized
 * Display name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// DataContract with EnumMember on each member makes data contract serialization write the
    /// member names, so renaming a member changes the serialized form even when its number stays
    /// the same.
    /// </summary>
    [DataContract()]
    public enum AttachmentEntity
    {
        [EnumMember()]
        [Display(Name = nameof(Strings.Undefined), ResourceType = typeof(Strings))]
        Unknown,
        [EnumMember()]
        [Display(Name = nameof(Strings.LogBook), ResourceType = typeof(Strings))]
        Logbook
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.MyEquipment), ResourceType = typeof(Strings))]
        ProcessEquipment
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.CheckList), ResourceType = typeof(Strings))]
        CheckListItem
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.ChecklistItem), ResourceType = typeof(Strings))]
        RouteFeedbackDetail
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.InstallationLocal), ResourceType = typeof(Strings))]
        InstallationLocal
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
        Tag
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.Lectures), ResourceType = typeof(Strings))]
        Lecture
        ,
        [EnumMember()]
        [Display(Name = nameof(Strings.Attendee), ResourceType = typeof(Strings))]
        LectureUserAttachment,

        /// <summary>
        /// This member has no Display attribute, so any display lookup falls back to whatever the
        /// caller does when no name is given.
        /// </summary>
        [EnumMember()]
        MeetingCommentAttachment,

        [EnumMember()]
        [Display(Name = nameof(Strings.Agenda), ResourceType = typeof(Strings))]
        MeetingAgendaAttachment,

        /// <summary>
        /// Instead of a display name, this member carries the Assistant gateway prefix, whose
        /// Description text is "assistant".
        /// </summary>
        [EnumMember()]
        [Attributes.GatewayPrefix(Enums.GatewayPrefix.Assistant)]
        AssistantEditor,

        [EnumMember()]
        [Display(Name = nameof(Strings.MiningModel), ResourceType = typeof(Strings))]
        MiningModelAttachment
    }
}
