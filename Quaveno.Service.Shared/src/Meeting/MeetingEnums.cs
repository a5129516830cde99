/*
 * Enums for meetings: agenda state, attendee attendance, participation level and place, roles,
 * follow-up progress, privacy and meeting status. Each is a DataContract with EnumMember members,
 * so each serializes by name, and all but EnumFurtherActionStatus have Display keys on the Strings
 * resource type.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Meeting
{
    [DataContract]
    public enum AgendaStatus
    {
        [Display(ResourceType = typeof(Strings), Name = "Open")]
        [EnumMember]
        Open,
        [Display(ResourceType = typeof(Strings), Name = "Closed")]
        [EnumMember]
        Closed,
    }

    /// <summary>
    /// Required is 0, so a field of this type left at its default reads as Required.
    /// </summary>
    [DataContract]
    public enum AttendeeAttendance
    { 
        [Display(ResourceType = typeof(Strings), Name = "Required")]
        [EnumMember]
        Required,
        [Display(ResourceType = typeof(Strings), Name = "Desired")]
        [EnumMember]
        Desired,
        [Display(ResourceType = typeof(Strings), Name = "Optional")]
        [EnumMember]
        Optional,
    }

    /// <summary>
    /// NoParticipation is 0 and Complete is 2, so the default value means no participation.
    /// </summary>
    [DataContract]
    public enum AttendeeParticipationLevel
    {
        [Display(ResourceType = typeof(Strings), Name = "NoParticipation")]
        [EnumMember]
        NoParticipation,
        [Display(ResourceType = typeof(Strings), Name = "Partial")]
        [EnumMember]
        Partial,
        [Display(ResourceType = typeof(Strings), Name = "Complete")]
        [EnumMember]
        Complete,
    }

    /// <summary>
    /// Local is 0, the default, and Remote is 1.
    /// </summary>
    [DataContract]
    public enum AttendeeParticipationPlace
    {
        [Display(ResourceType = typeof(Strings), Name = "Local")]
        [EnumMember]
        Local,
        [Display(ResourceType = typeof(Strings), Name = "Remote")]
        [EnumMember]
        Remote,
    }

    [DataContract]
    public enum AttendeeRole
    {
        [Display(ResourceType = typeof(Strings), Name = "Attendee")]
        [EnumMember]
        Attendee,
        [Display(ResourceType = typeof(Strings), Name = "TechnicalExpert")]
        [EnumMember]
        TechnicalExpert,
        [Display(ResourceType = typeof(Strings), Name = "DecisionMaker")]
        [EnumMember]
        DecisionMaker,
        [Display(ResourceType = typeof(Strings), Name = "Guest")]
        [EnumMember]
        Guest,
    }

    /// <summary>
    /// Has no Display attributes, so a Display lookup on these members returns nothing.
    /// </summary>
    [DataContract]
    public enum EnumFurtherActionStatus
    {
        [EnumMember]
        NotStarted,
        [EnumMember]
        InProgress,
        [EnumMember]
        Completed
    }

    /// <summary>
    /// Implicit values run from MeetingLeader at 0 to Public at 4 in declared order.
    /// </summary>
    [DataContract]
    public enum Privacy
    {
        [Display(ResourceType = typeof(Strings), Name = "MeetingLeader")]
        [EnumMember]
        MeetingLeader,
        [Display(ResourceType = typeof(Strings), Name = "TopicLeader")]
        [EnumMember]
        TopicLeader,
        [Display(ResourceType = typeof(Strings), Name = "Attendees")]
        [EnumMember]
        Attendees,
        [Display(ResourceType = typeof(Strings), Name = "Guests")]
        [EnumMember]
        Guests,
        [Display(ResourceType = typeof(Strings), Name = "Public")]
        [EnumMember]
        Public,
    }

    /// <summary>
    /// Shares its name with MaintenancePlanning.Status, and both have a Closed member with the same
    /// Display key, but Closed is 2 here and 1 there, so the two must not be cast into each other.
    /// </summary>
    [DataContract]
    public enum Status
    {
        [Display(ResourceType = typeof(Strings), Name = "Planned")]
        [EnumMember]
        Planned,
        [Display(ResourceType = typeof(Strings), Name = "WaitingComments")]
        [EnumMember]
        WaitingComments,
        [Display(ResourceType = typeof(Strings), Name = "Closed")]
        [EnumMember]
        Closed
    }
}
