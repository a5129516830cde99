/*
 * Enums for notification aspects, delivery methods, notifier kinds, weekday selection and
 * presence.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Notifications
{
    public enum NotificationAspect : int
    {
        NotApplicable = 0,
        Logbook = 1,
        Presence = 2
    }

    [DataContract]
    public enum NotificationDeliveryMethod
    {
        [EnumMember]
        Email
    }

    [DataContract]
    public enum NotifierType
    {
        [EnumMember]
        ICT_ProvisoryChangeDetailStatus,
        [EnumMember]
        ICT_PermanentChangeDetailStatus,
        [EnumMember]
        ICT_ProvisoryChangeStatusInterval,
        [EnumMember]
        ICT_ProvisoryChangeAmountBypasses
    }

    /// <summary>
    /// Flags version of NotificationAspect with different numbers: Logbook is 2 and Presence is 4
    /// here, against 1 and 2 there. All is bit 63, a negative long, and is not the union of the
    /// other members, so All &amp; Logbook is 0.
    /// </summary>
    [System.Flags()]
    public enum NotificationAspects : long
    {
        NotApplicable = 0,
        All = 1L << 63,
        Logbook = 1 << 1,
        Presence = 1 << 2
    }

    /// <summary>
    /// Each day is a single bit, so Monday | Wednesday | Friday is 1 + 4 + 16 = 21, and all seven
    /// days together give 127.
    /// </summary>
    [DataContract]
    [System.Flags()]
    public enum WeeklyOptions : short
    {
        [EnumMember]
        Monday = 1,
        [EnumMember]
        Tuesday = 2,
        [EnumMember]
        Wednesday = 4,
        [EnumMember]
        Thursday = 8,
        [EnumMember]
        Friday = 16,
        [EnumMember]
        Saturday = 32,
        [EnumMember]
        Sunday = 64
    }

    public enum PresenceType
    {
        Offline = 0,
        Online = 1
    }
}
