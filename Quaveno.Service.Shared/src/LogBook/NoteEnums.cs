/*
 * Enums for notes: query kinds, note types, group privacy, status and timestamp filter choices.
 * Most members carry a Display attribute whose Name is a key looked up on the Strings resource
 * type, so the label shown comes from resources. Types marked DataContract with EnumMember members
 * are serialized by member name, so renaming a member changes what goes over the wire, while
 * reordering changes only the numeric value.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    /// <summary>
    /// Members take implicit values 0 to 7 in declared order, so inserting one shifts every later
    /// number.
    /// </summary>
    [DataContract]
    public enum NoteQueryType
    {
        [EnumMember]
        All,
        [EnumMember]
        Recommended,
        [EnumMember]
        TopUsers,
        [EnumMember]
        PostRelevance,
        [EnumMember]
        MyMentions,
        [EnumMember]
        ReadLater,
        [EnumMember]
        Posts,
        [EnumMember]
        ContextGroups
    }

    /// <summary>
    /// Stored as a short, with members running 0 to 17 in declared order; inserting one in the
    /// middle renumbers every later member.
    /// </summary>
    [DataContract]
    public enum NoteType : short
    {
        [Display(ResourceType = typeof(Strings), Name = "News")]
        [EnumMember]
        News,
        [Display(ResourceType = typeof(Strings), Name = "Article")]
        [EnumMember]
        Article,
        [Display(ResourceType = typeof(Strings), Name = "Discussion")]
        [EnumMember]
        Discussion,
        [Display(ResourceType = typeof(Strings), Name = "Instruction")]
        [EnumMember]
        Instruction,
        [Display(ResourceType = typeof(Strings), Name = "Recommendation")]
        [EnumMember]
        Recommendation,
        [Display(ResourceType = typeof(Strings), Name = "Idea")]
        [EnumMember]
        Idea,
        [Display(ResourceType = typeof(Strings), Name = "LessonLearned")]
        [EnumMember]
        LessonLearned,
        [Display(ResourceType = typeof(Strings), Name = "RiskCondition")]
        [EnumMember]
        RiskCondition,
        [Display(ResourceType = typeof(Strings), Name = "UnsafeAct")]
        [EnumMember]
        UnsafeAct,
        [Display(ResourceType = typeof(Strings), Name = "Incident")]
        [EnumMember]
        Incident,
        [Display(ResourceType = typeof(Strings), Name = "Accident")]
        [EnumMember]
        Accident,
        [Display(ResourceType = typeof(Strings), Name = "ServiceRequest")]
        [EnumMember]
        ServiceRequest,
        [Display(ResourceType = typeof(Strings), Name = "HouseKeeping")]
        [EnumMember]
        HouseKeeping,
        [Display(ResourceType = typeof(Strings), Name = "Notification")]
        [EnumMember]
        Notification,
        [Display(ResourceType = typeof(Strings), Name = "Emergency")]
        [EnumMember]
        Emergency,
        [Display(ResourceType = typeof(Strings), Name = "SparepartRequest")]
        [EnumMember]
        SparepartRequest,
        /// <summary>
        /// The resource key here is TrainingRequest while the member is Training, so renaming
        /// either one does not change the other.
        /// </summary>
        [Display(ResourceType = typeof(Strings), Name = "TrainingRequest")]
        [EnumMember]
        Training,
        [Display(ResourceType = typeof(Strings), Name = "ProductionLosses")]
        [EnumMember]
        ProductionLosses
    }

    /// <summary>
    /// Has the same four members in the same order as NotesGroupPrivacy, so a cast through int maps
    /// each to its like-named member; for example, External is 2 in both.
    /// </summary>
    public enum NoteGroupPrivacy
    {
        [Display(ResourceType = typeof(Strings), Name = "Public")]
        Public,
        [Display(ResourceType = typeof(Strings), Name = "Private")]
        Private,
        [Display(ResourceType = typeof(Strings), Name = "External")]
        External,
        [Display(ResourceType = typeof(Strings), Name = "Announcement")]
        Announcement
    }

    public enum NotesGroupPrivacy
    {
        [Display(ResourceType = typeof(Strings), Name = "Public")]
        Public,
        [Display(ResourceType = typeof(Strings), Name = "Private")]
        Private,
        [Display(ResourceType = typeof(Strings), Name = "External")]
        External,
        [Display(ResourceType = typeof(Strings), Name = "Announcement")]
        Announcement
    }

    /// <summary>
    /// Stored as a byte, with Open at 0 through Parked at 6.
    /// </summary>
    [DataContract]
    public enum NoteStatusType : byte
    {
        [Display(ResourceType = typeof(Strings), Name = "OpenStatus")]
        [EnumMember]
        Open,
        [Display(ResourceType = typeof(Strings), Name = "Approved")]
        [EnumMember]
        Approved,
        [Display(ResourceType = typeof(Strings), Name = "Implementing")]
        [EnumMember]
        Implementation,
        [Display(ResourceType = typeof(Strings), Name = "Done")]
        [EnumMember]
        Done,
        [Display(ResourceType = typeof(Strings), Name = "Closed")]
        [EnumMember]
        Closed,
        [Display(ResourceType = typeof(Strings), Name = "Active")]
        [EnumMember]
        Active,
        /// <summary>
        /// Without a ResourceType, the Name is shown as the literal text Parked and is not looked
        /// up in resources.
        /// </summary>
        [Display(Name = "Parked")]
        [EnumMember]
        Parked,
    }

    /// <summary>
    /// NotesOrFeedbacksChanged is 0, so it is the value of an unset field of this type.
    /// </summary>
    [DataContract]
    public enum NoteTimestampFilterType
    {
        [EnumMember]
        NotesOrFeedbacksChanged,
        [EnumMember]
        NotesChanged
    }

    /// <summary>
    /// Not a DataContract and has no Display attributes; DownTime is 0 and Slowback is 1.
    /// </summary>
    public enum ProductionLossesType
    {
        DownTime,
        Slowback
    }

}
