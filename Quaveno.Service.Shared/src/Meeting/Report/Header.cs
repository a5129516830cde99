/*
 * Defines the plain classes that make up the data of a meeting-minutes report. None of them
 * carries serialization attributes or raises change notifications. They nest as a tree: Header
 * lists Attendees, Section lists Agendas, each Agenda lists Comments, and each Comment lists
 * FurtherActions.
 */
using System;

namespace Quaveno.Service.Shared.Meeting.Report
{
    public class Header
    {
        public string IssuedBy { get; set; }

        public DateTime CurrentDate { get; set; }

        public DateTime MeetingDate { get; set; }

        public string AsInfoTo { get; set; }

        public string Reference { get; set; }

        /// <summary>
        /// Array properties start as null until they are assigned, so code that walks this tree
        /// must allow for a missing list.
        /// </summary>
        public Attendee[] Attendees { get; set; }
    }

    public class AdditionalInfo
    {
        public string Title { get; set; }
        public string Location { get; set; }

        public string Type { get; set; }

        public string Status { get; set; }

        public string BringRead { get; set; }

        public string Preparation { get; set; }

        public string Hashtags { get; set; }
    }

    public class Section
    {
        public string Name { get; set; }

        public Agenda[] Agendas { get; set; }
    }

    public class Agenda
    {
        /// <summary>
        /// This is a plain integer, unlike the named Type and Status strings beside it.
        /// </summary>
        public int Item { get; set; }

        public string Type { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Responsible { get; set; }

        public string Status { get; set; }

        public int EstimatedTime { get; set; }

        public Comment[] Comments { get; set; }
    }

    public class Comment
    {
        public string AuthorName { get; set; }

        public string Content { get; set; }

        public string CompanyName { get; set; }

        public string CommentTypeName { get; set; }

        public DateTime EditedTimestamp { get; set; }

        public string TypeName { get; set; }

        public FurtherAction[] FurtherActions { get; set; }
    }

    public class FurtherAction
    {
        public string Description { get; set; }

        /// <summary>
        /// A null Deadline means the action has no deadline set. Priority below is a non-nullable
        /// int and defaults to 0.
        /// </summary>
        public DateTime? Deadline { get; set; }

        public int Priority { get; set; }

        public string Comment { get; set; }

        public string Rating { get; set; }

        public string ResponsiblesInfo { get; set; }
    }

    public class Attendee
    {
        public string Name { get; set; }

        public string PositionHeld { get; set; }

        public string CompanyName { get; set; }
    }
}
