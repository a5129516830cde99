namespace Quaveno.Service.Shared.Logbook
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// Holds one batch of latest-update entries, one per note, with the time the report was
    /// produced.
    /// </summary>
    public class NotesUpdateReport
    {
        public NotesUpdateReport()
        {
            // This starts as an empty list so that MostRecentTimestamp works on an empty report.
            // If Items is later set to null, that property throws.
            this.Items = new List<LatestNoteUpdateReport>();
        }

        public DateTime Timestamp { get; set; }

        public IList<LatestNoteUpdateReport> Items { get; set; }

        /// <summary>
        /// Casting to a nullable type makes Max return null for an empty list instead of throwing.
        /// </summary>
        public DateTime? MostRecentTimestamp => Items.Max(update => (DateTime?) update.LatestTimestamp);
    }

    /// <summary>
    /// This is the latest state of one note together with the last change of each kind: edit,
    /// status, feedback, reaction, attachment and mention.
    /// </summary>
    public class LatestNoteUpdateReport
    {
        /// <summary>
        /// Whether this note has any updates
        /// </summary>
        [IgnoreDataMember]
        public bool HasUpdates => UpdateCount > 0;

        /// <summary>
        /// The datetime of the most recent edition
        /// </summary>
        public DateTime LatestTimestamp => new[]
                                               {
                                                   EditedTimestamp,
                                                   FeedbackTimestamp,
                                                   ReactionTimestamp,
                                                   StatusTimestamp,
                                                   AttachmentTimestamp
                                               }.Max() ?? EditedTimestamp;

        /// <summary>
        /// Whether this note was updated after it was created
        /// </summary>
        public bool EditionUpdated { get; set; }

        /// <summary>
        /// The latest editor ID, i.e. the user who changed the note
        /// after it was created
        /// </summary>
        [IgnoreDataMember]
        public int? EditionUpdatedBy => EditedBy;

        /// <summary>
        /// The ID of the note
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The description of the note
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// This is the note's own type, not the kind of update.
        /// </summary>
        public NoteType Type { get; set; }

        /// <summary>
        /// This is the limit passed to Ellipsify. Null means whatever Ellipsify does with no limit.
        /// </summary>
        public int? DescriptionLength { get; set; }

        /// <summary>
        /// A null description goes to the extension method as null. How that is handled depends on
        /// Ellipsify.
        /// </summary>
        [IgnoreDataMember]
        public string DescriptionEllipsified => Description.Ellipsify(DescriptionLength);

        /// <summary>
        /// The newly (or initially) editor who changed the base note
        /// </summary>
        public int EditedBy { get; set; }

        /// <summary>
        /// The user that changed the base note the most recently
        /// </summary>
        public string EditedByName { get; set; }
        
        /// <summary>
        /// The timestamp around the note has been last edited
        /// </summary>
        public DateTime EditedTimestamp { get; set; }
        
        /// <summary>
        /// The timestamp around the note has been edited for the first time
         /// </summary>
        public DateTime CreatedTimestamp { get; set; }

        /// <summary>
        /// Any edit later than creation counts as an update, even one made a moment after creation.
        /// </summary>
        public bool IsUpdate => EditedTimestamp > CreatedTimestamp;

        /// <summary>
        /// Whether this note's status was updated
        /// </summary>
        public bool? StatusUpdated { get; set; }

        /// <summary>
        /// The latest editor ID, i.e. the user who has updated
        /// the note's status
        /// </summary>
        [IgnoreDataMember]
        public int? StatusUpdatedBy => StatusEditedBy;

        /// <summary>
        /// These are the status's own identity and type. They can be set even when StatusUpdated is
        /// not true.
        /// </summary>
        public int? StatusId { get; set; }

        public NoteStatusType? Status { get; set; }

        /// <summary>
        /// The user who's the latest to have changed the note's status
        /// </summary>
        public int? StatusEditedBy { get; set; }

        public string StatusComment { get; set; }

        public int? StatusCommentLength { get; set; }

        [IgnoreDataMember]
        public string StatusCommentEllipsified => StatusComment.Ellipsify(StatusCommentLength);
        
        /// <summary>
        /// The user that changed the note's status the most recently
        /// </summary>
        public string StatusEditedByName { get; set; }

        /// <summary>
        /// The timestamp around the note's status has been last edited
        /// </summary>
        public DateTime? StatusTimestamp { get; set; }
        
        /// <summary>
        /// Whether this note's feedback was updated
        /// </summary>
        public bool? FeedbackUpdated { get; set; }
        
        /// <summary>
        /// The latest editor ID, i.e. the user who has updated
        /// the note's feedback
        /// </summary>
        [IgnoreDataMember]
        public int? FeedbackUpdatedBy => FeedbackEditedBy;

        /// <summary>
        /// This is the identity of the feedback entry. The text is in Feedback.
        /// </summary>
        public int? FeedbackId { get; set; }
        
        public string Feedback { get; set; }

        [IgnoreDataMember]
        public string FeedbackEllipsified => Feedback.Ellipsify(this.FeedbackLength);

        public int? FeedbackLength { get; set; }

        /// <summary>
        /// The user who's the latest to have changed the note's feedback
        /// </summary>
        public int? FeedbackEditedBy { get; set; }

        /// <summary>
        /// The user that changed the note's feedback the most recently
        /// </summary>
        public string FeedbackEditedByName { get; set; }

        /// <summary>
        /// The timestamp around the note's feedback has been last edited
        /// </summary>
        public DateTime? FeedbackTimestamp { get; set; }

        /// <summary>
        /// Whether this note's attachment was updated
        /// </summary>
        public bool? AttachmentUpdated { get; set; }

        /// <summary>
        /// The latest editor ID, i.e. the user who has updated
        /// the note's attachment
        /// </summary>
        [IgnoreDataMember]
        public int? AttachmentUpdatedBy => AttachmentEditedBy;
        
        /// <summary>
        /// Attachments use a Guid as their key, unlike the other update kinds.
        /// </summary>
        public Guid? AttachmentId { get; set; }

        public string Attachment { get; set; }

        public string AttachmentDescription { get; set; }

        public string AttachmentFilename { get; set; }

        /// <summary>
        /// The user who's the latest to have changed the note's attachment
        /// </summary>
        public int? AttachmentEditedBy { get; set; }

        /// <summary>
        /// The user that changed the note's attachment the most recently
        /// </summary>
        public string AttachmentEditedByName { get; set; }

        /// <summary>
        /// The timestamp around the note's attachment has been last edited
        /// </summary>
        public DateTime? AttachmentTimestamp { get; set; }

        /// <summary>
        /// Whether this note's reaction was updated
        /// </summary>
        public bool? ReactionUpdated { get; set; }

        /// <summary>
        /// The latest editor ID, i.e. the user who has updated
        /// the note's reaction
        /// </summary>
        [IgnoreDataMember]
        public int? ReactionUpdatedBy => ReactionEditedBy;
        
        public int? ReactionId { get; set; }

        public ReactionType? Reaction { get; set; }

        /// <summary>
        /// The user who's the latest to have changed the note's reaction
        /// </summary>
        public int? ReactionEditedBy { get; set; }

        /// <summary>
        /// The user that changed the note's reaction the most recently
        /// </summary>
        public string ReactionEditedByName { get; set; }

        /// <summary>
        /// The timestamp around the note's reaction has been last edited
        /// </summary>
        public DateTime? ReactionTimestamp { get; set; }

        /// <summary>
        /// Whether a reaction for this note's feedback was added
        /// </summary>
        public bool? FeedbackReactionUpdated { get; set; }
        
        /// <summary>
        /// The latest editor ID, i.e. the user who has added/updated
        /// the feedback's reaction
        /// </summary>
        [IgnoreDataMember]
        public int? FeedbackReactionUpdatedBy => ReactionFeedbackEditedBy;

        public int? FeedbackReactionId { get; set; }

        /// <summary>
        /// This is the value behind FeedbackReactionUpdatedBy. FeedbackReactionEditedBy below is a
        /// separate property, and nothing here reads it.
        /// </summary>
        public int? ReactionFeedbackEditedBy { get; set; }

        public ReactionType? FeedbackReaction { get; set; }

        public int? FeedbackReactionEditedBy { get; set; }

        public string FeedbackReactionEditedByName { get; set; }

        /// <summary>
        /// Mention and feedback-reaction times are not part of LatestTimestamp, and feedback
        /// reactions are not part of UpdateCount.
        /// </summary>
        public DateTime? FeedbackReactionTimestamp { get; set; }

        public bool? MentionUpdated { get; set; }

        [IgnoreDataMember]
        public int? MentionUpdatedBy => MentionEditedBy;

        public int? MentionId { get; set; }

        public int? MentionEditedBy { get; set; }

        public string MentionEditedByName { get; set; }

        public int? MentionedUserId { get; set; }

        public int? MentionFeedbackId { get; set; }

        /// <summary>
        /// A mention counts as coming from feedback whenever a feedback ID is present, even if
        /// MentionUpdated is not true.
        /// </summary>
        [IgnoreDataMember]
        public bool MentionFromFeedback => MentionFeedbackId.HasValue;

        public string MentionedUserName { get; set; }

        public DateTime? MentionTimestamp { get; set; }

        [IgnoreDataMember]
        public bool HasMultipleUpdates => UpdateCount > 1;

        /// <summary>
        /// Null and false both count as "not updated". Edit, feedback, reaction, status, attachment
        /// and mention give 0 to 6. For example, edit true, status true and feedback null gives 2.
        /// </summary>
        [IgnoreDataMember]
        public int UpdateCount => new[] { EditionUpdated, FeedbackUpdated, ReactionUpdated, StatusUpdated, AttachmentUpdated, MentionUpdated }.Count(o => o == true);

        /// <summary>
        /// This counts changes made by someone other than the last editor of the note body.
        /// EditionUpdated is left out because it belongs to the editor by definition.
        /// </summary>
        [IgnoreDataMember]
        public bool HasMultipleNonEditorUpdates => NonEditorUpdateCount > 1;

        [IgnoreDataMember]
        public bool HasNonEditorUpdates => NonEditorUpdateCount > 0;

        [IgnoreDataMember]
        public int NonEditorUpdateCount
        {
            get
            {
                // If the editor ID is null, the int compared with int? is not equal, so the change
                // counts. For example, status by user 5 and feedback by editor 3, with EditedBy 3,
                // gives 1.
                var updates = new[]
                {
                    FeedbackUpdated == true && FeedbackUpdatedBy != EditedBy,
                    ReactionUpdated == true && ReactionUpdatedBy != EditedBy,
                    StatusUpdated == true && StatusUpdatedBy != EditedBy,
                    AttachmentUpdated == true && AttachmentUpdatedBy != EditedBy,
                    MentionUpdated == true && MentionUpdatedBy != EditedBy
                };

                return updates.Count(changed => changed);
            }
        }
    }
}
