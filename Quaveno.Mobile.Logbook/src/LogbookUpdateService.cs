/*
 * Polls the logbook service on a five-minute timer and turns note changes into local
 * notifications. OnExecute first asks the client whether anything changed since the stored
 * timestamp, and fetches the full report only when it did. The newest timestamp in the report
 * moves the stored one forward, and ProcessUpdateReport then chooses the alerts for each item.
 * ShowDesktopAlert builds the avatar and post links and pushes each notification onto the event
 * stream.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Platform.Notifications;
using Xamarin.Forms;
using Quaveno.Service.Shared;
using Quaveno.Shared.Core.Analytics;
using GalraTec;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Sys;
using static Ralronix.Domain.Common.Extensions.EnumExtensions;

namespace Quaveno.Mobile.Logbook
{
    public class LogbookUpdateService : TimedServiceRunner
    {
        public const string ServiceName = "LOGBOOK UPDATE SERVICE";

        /// <summary>
        /// A factory rather than a client: LogbookClient calls it on every access, so the check and
        /// the fetch each use whatever client the factory returns at that moment.
        /// </summary>
        readonly Func<ILogbookClient> logbookClient;
        readonly IUserSettings settings;
        readonly IEventStream eventStream;

        /// <summary>
        /// Backing field for MostRecentUpdateTimestamp, the start of the window that the next poll
        /// asks about.
        /// </summary>
        DateTime _lastExecution;

        int UnseenUpdateCount = 0;

        DateTime MostRecentUpdateTimestamp
        {
            get
            {
                return _lastExecution;
            }
            set
            {
                // Setting the value it already holds does nothing.
                if (DateTime.Equals(_lastExecution, value))
                    return;

                // The stored value only moves forward. For example, with 10:05 stored, setting
                // 10:00 keeps 10:05, yet the change notification below still fires because the two
                // values differed.
                _lastExecution = value > _lastExecution ? value : _lastExecution;
                OnPropertyChanged(nameof(MostRecentUpdateTimestamp));
            }
        }

        ILogbookClient LogbookClient => logbookClient();

        public LogbookUpdateService(IUserSettings settings, Func<ILogbookClient> logbookClient, IEventStream eventStream)
        {
            this.settings = settings;
            this.logbookClient = logbookClient;
            this.eventStream = eventStream;

            this.settings = settings;
            Name = ServiceName;
            // Run period of the timer base.
            Interval = TimeSpan.FromMinutes(5);

            InitializeSummaryAlert();
        }

        void InitializeSummaryAlert()
        {
        }

        public override Task Start(CancellationToken token)
        {
            // The first poll looks back five minutes from local time, the same span as the
            // interval, so changes from just before startup are included.
            MostRecentUpdateTimestamp = DateTime.Now.AddMinutes(-5);
            return base.Start(token);
        }

        void Track()
        {
            AppInsights.TrackEvent(Name, Command);
        }

        /// <summary>
        /// Needs only user info; OnExecute also requires authentication before it does anything.
        /// </summary>
        public override bool CanExecute()
        {
            return settings.HasUserInfo;
        }

        public async override Task OnExecute()
        {
            if (!settings.IsAuthenticatedWithUserInfo)
                return;

            Track();

            // Both the check and the fetch use this same snapshot of the window start.
            var lastCheck = MostRecentUpdateTimestamp;

            try
            {
                // A yes/no check comes first; when it finds nothing, the run ends without fetching
                // a report and the window stays unchanged.
                var hasUpdates = await LogbookClient.CheckUpdatesAsync(lastCheck);

                if (!hasUpdates)
                    return;
            }
            catch (DomainException e)
            {
                // Domain errors are logged as an analytics event carrying their message, while
                // other exceptions go to the error reporter. Either one ends this run with the
                // timestamp untouched, so the next run asks about the same window again.
                AppInsights.TrackEvent(Name, new { e.Message });
                return;
            }
            catch (Exception e)
            {
                e.Report(Name);
                return;
            }

            try
            {
                var report = await LogbookClient.GetUpdatesAsync(lastCheck);

                var timestamp = report.MostRecentTimestamp;

                // A report without a timestamp leaves the window where it was, so the next poll
                // queries from the same point.
                if (timestamp.HasValue)
                    MostRecentUpdateTimestamp = timestamp.Value;

                // Runs after the timestamp has moved, so if processing throws, the exception is
                // reported but the items are not queried again.
                ProcessUpdateReport(report);
            }
            catch (Exception e)
            {
                e.Report(Name);
            }
        }

        /// <summary>
        /// Each update yields at most one notification after the mention alert: a new post by
        /// someone else, else (when others changed it) a summary when several things changed, else
        /// the first matching kind in the order comment, reaction, attachment, status.
        /// </summary>
        void ProcessUpdateReport(NotesUpdateReport report)
        {
            foreach (var update in report.Items)
            {
                // A missing user id becomes 0 in every comparison below.
                var userId = settings.UserId.GetValueOrDefault();
                var isPostEditor = (update.EditedBy == userId);

                // Mention: always notify if an update has been made
                if (update.MentionUpdated == true && (update.MentionUpdatedBy != userId && update.MentionedUserId == userId))
                {

                    var content = string.Empty;
                    // For a mention in feedback, a reader who is not the post's editor is told
                    // only that they were mentioned in a comment. In every other case the alert
                    // quotes the post description.
                    if (update.MentionFromFeedback)
                    {
                        content = isPostEditor
                            ? $"mentioned you in your post: {update.DescriptionEllipsified}"
                            : "mentioned you in a comment";
                    }
                    else
                    {
                        content = isPostEditor
                            ? $"mentioned you in your post: {update.DescriptionEllipsified}"
                            : $"mentioned you in a post: {update.DescriptionEllipsified}";
                    }

                    ShowDesktopAlert(
                        noteId: update.Id,
                        userId: update.MentionEditedBy,
                        header: update.MentionEditedByName,
                        username: update.MentionEditedByName,
                        content: content,
                        timestamp: update.MentionTimestamp,
                        serverTimestamp: report.Timestamp);
                }

                if (update.EditionUpdated)
                {


                    // A brand-new post (IsUpdate false) created by someone else gets an alert such
                    // as its upper-cased type description, then " - ", then the description, and
                    // the item ends there.
                    if (update.EditionUpdatedBy != userId && !update.IsUpdate)
                    {
                        var description = $"{update.Type.GetDescription().ToUpper()} - {update.DescriptionEllipsified}";
                        ShowDesktopAlert(
                            noteId: update.Id,
                            userId: update.EditedBy,
                            header: update.EditedByName,
                            username: update.EditedByName,
                            content: description,
                            timestamp: update.EditedTimestamp,
                            serverTimestamp: report.Timestamp);

                        continue;
                    }
                }

                // Items whose HasNonEditorUpdates flag is false produce no further alert.
                if (!update.HasNonEditorUpdates)
                    continue;

                if (update.HasMultipleUpdates)
                {
                    // Shows one less than UpdateCount followed by a plus: an UpdateCount of 4
                    // gives "3+".
                    var countOfComment = $"{update.UpdateCount - 1}+";
                    // {0} is the count, {1} a line break and {2} the post description. For the
                    // post's editor, the prefix comes from the localized strings and ": {1}{2}" is
                    // appended to it.
                    var header = string.Format(isPostEditor ? Strings.YouHaveNUpdatesToYourPost + ": {1}{2}" : "You have {0} new updates for a post: {1}{2}", countOfComment, Environment.NewLine, update.DescriptionEllipsified);
                    // Each entry pairs the name of the person who acted with what they did, added
                    // in the order comment, reaction, attachment, status.
                    var list = new List<(string, string)>();

                    if (update.FeedbackUpdated == true && update.FeedbackUpdatedBy != userId)
                        list.Add((update.FeedbackEditedByName, isPostEditor ? $"{Strings.CommentedOnYourPost}: {update.FeedbackEllipsified}" : $"Commented: {update.FeedbackEllipsified}"));
                    // Reactions are listed only for the post's editor, and only when a reaction
                    // other than None is set; a Like quotes the post, while other reactions name
                    // the reaction.
                    if (isPostEditor && update.ReactionUpdated == true && update.Reaction != null && update.Reaction != ReactionType.None)
                    {
                        string reaction = "";
                        if (update.Reaction == ReactionType.Like)
                        {
                            reaction = $"{Strings.LikesYourPost}: {update.DescriptionEllipsified}";
                        }
                        else
                        {
                            reaction = $"{Strings.ReactedToYourPost}: {update.Reaction?.GetDescription()}";
                        }

                        list.Add((update.ReactionEditedByName, reaction));
                    }

                    if (update.AttachmentUpdated == true && update.AttachmentUpdatedBy != userId)
                    {
                        // Falls back to the file name when the attachment description is blank.
                        var name = string.IsNullOrWhiteSpace(update.AttachmentDescription) ? update.AttachmentFilename : update.AttachmentDescription;
                        var view = "";

                        if (update.AttachmentFilename.IsImageFile())
                            view = isPostEditor ? Strings.AddedAnImageToYourPost : "Added an image";
                        else if (update.AttachmentFilename.ContainsExtension(".mp4"))
                            view = isPostEditor ? Strings.AddedAVideoToYourPost : "Added a video";
                        else
                            view = isPostEditor ? Strings.AddedAnAttachmentToYourPost : "Added an attachment";

                        list.Add((update.AttachmentEditedByName, $"{view}: {name}"));
                    }

                    // Status is listed only when it holds a value, and its text is the status
                    // description alone, with no comment.
                    if (update.StatusUpdated == true && update.Status.HasValue && update.StatusUpdatedBy != userId)
                    {
                        var verb = isPostEditor ? Strings.UpdatedYourPostsStatus : "Updated the status";
                        list.Add((update.StatusEditedByName, $"{verb}: {update.Status?.GetDescription()}"));
                    }

                    // Each entry becomes two spans, the person's name in bold and then a plain
                    // span with a leading space, the text and a line break, so every entry sits on
                    // its own line.
                    var content = new FormattedString();
                    foreach (var item in list)
                    {
                        content.Spans.Add(new Span
                        {
                            Text = item.Item1,
                            FontAttributes = FontAttributes.Bold
                        });

                        content.Spans.Add(new Span
                        {
                            Text = " " + item.Item2 + Environment.NewLine
                        });
                    }

                    // The summary alert takes its avatar and name from the post's editor and uses
                    // the built header as its title.
                    ShowDesktopAlert(
                        noteId: update.Id, 
                        userId: update.EditedBy, 
                        header: header, 
                        username: update.EditedByName, 
                        content: content, 
                        timestamp: update.EditedTimestamp,
                        serverTimestamp: report.Timestamp);
                    continue;
                }

                // Each single-change alert below takes its header, avatar and time from the person
                // behind that particular change.
                if (update.FeedbackUpdated == true && update.FeedbackUpdatedBy != userId)
                {
                    var content = isPostEditor
                        ? $"{Strings.CommentedOnYourPost}: {update.FeedbackEllipsified}"
                        : $"Commented on a post: {update.FeedbackEllipsified}";

                    ShowDesktopAlert(
                        noteId: update.Id,
                        userId: update.FeedbackEditedBy,
                        header: update.FeedbackEditedByName,
                        username: update.FeedbackEditedByName,
                        content: content,
                        timestamp: update.FeedbackTimestamp,
                        serverTimestamp: report.Timestamp);

                    continue;
                }

                if (isPostEditor && update.ReactionUpdated == true && update.Reaction != null && update.Reaction != ReactionType.None)
                {
                    string reaction = "";
                    if (update.Reaction == ReactionType.Like)
                    {
                        reaction = $"{Strings.LikesYourPost}: {update.DescriptionEllipsified}";
                    }
                    else
                    {
                        reaction = $"{Strings.ReactedToYourPost}: {update.Reaction?.GetDescription()}";
                    }

                    ShowDesktopAlert(
                        noteId: update.Id,
                        userId: update.ReactionEditedBy,
                        header: update.ReactionEditedByName,
                        username: update.ReactionEditedByName,
                        content: reaction,
                        timestamp: update.ReactionTimestamp,
                        serverTimestamp: report.Timestamp);

                    continue;
                }

                if (update.AttachmentUpdated == true && update.AttachmentUpdatedBy != userId)
                {
                    // Here a description made only of dashes also counts as blank: "--" trims to
                    // empty, so the file name is shown instead.
                    var name = string.IsNullOrWhiteSpace(update.AttachmentDescription?.Trim('-')) ? update.AttachmentFilename : update.AttachmentDescription;
                    var message = "";
                    var norm = update.AttachmentFilename;

                    if (norm.IsImageFile())
                        message = isPostEditor ? Strings.AddedAnImageToYourPost : "Added an image";
                    else if (norm.ContainsExtension(".mp4") || norm.ContainsExtension(".vmw"))
                        message = isPostEditor ? Strings.AddedAVideoToYourPost : "Added a new video";
                    else
                        message = isPostEditor ? Strings.AddedAnAttachmentToYourPost : "Added an attachment";

                    ShowDesktopAlert(
                        noteId: update.Id,
                        userId: update.AttachmentEditedBy,
                        header: update.AttachmentEditedByName,
                        username: update.AttachmentEditedByName,
                        content: message + ":" + Environment.NewLine + name,
                        timestamp: update.AttachmentTimestamp,
                        serverTimestamp: report.Timestamp);

                    continue;
                }

                if (update.StatusUpdated == true && update.StatusUpdatedBy != userId)
                {
                    var verb = isPostEditor
                        ? Strings.UpdatedYourPostsStatus
                        : "Updated the status of a post";

                    // Reads as verb, status description, " - ", then the shortened status comment.
                    var content = $"{verb}: {update.Status?.GetDescription()} - {update.StatusCommentEllipsified}";
                    ShowDesktopAlert(
                        noteId: update.Id,
                        userId: update.StatusEditedBy,
                        header: update.StatusEditedByName,
                        username: update.StatusEditedByName,
                        content: content,
                        timestamp: update.StatusTimestamp,
                        serverTimestamp: report.Timestamp);

                    continue;
                }
            }
        }

        /// <summary>
        /// Pushes one notification built from these values onto the event stream. Count defaults to
        /// 1, and none of the calls in this class passes any other value.
        /// </summary>
        void ShowDesktopAlert(int noteId, int? userId, string username, string header, object content, DateTime? timestamp, DateTime serverTimestamp, int count = 1)
        {
            var time = (timestamp ?? serverTimestamp).TimeLapseDescription(serverTimestamp);

            FormattedString text = string.Empty;

            // Formatted text is kept, including its bold spans; any other content is
            // shown as its string form.
            if (content is FormattedString formatted)
                text = formatted;
            else
                text = content.ToString();

            Uri contentUri = null;
            Uri avatarUri = null;

            this.ExecuteSafely(() =>
            {
                // A null or non-positive user id leaves the avatar null.
                if(userId.GetValueOrDefault() < 1)
                {
                    return;
                }

                avatarUri = new Uri(settings.GetUserAvatarUrl(userId.Value));
            });

            this.ExecuteSafely(() =>
            {
                contentUri = new Uri(LinkMatcher.Default.ProduceLogbookPostLink(noteId));
            });

            eventStream.Push(new LocalPlatformNotification
            {
                ID = contentUri?.AbsoluteUri ?? $"notes/{noteId}",
                Title = header,
                Body = text,
                Count = count,
                Uri = contentUri,
                Avatar = avatarUri
            }.SetUser(userId.GetValueOrDefault(), username));
        }

        void IncrementUnseenNotificationCount()
        {
            Interlocked.Increment(ref UnseenUpdateCount);
            UpdateSummary();
        }

        void DecrementUnseenNotificationCount()
        {
            Interlocked.Decrement(ref UnseenUpdateCount);
            UpdateSummary();
        }

        void ClearUnseenNotificationCount()
        {
            Interlocked.Exchange(ref UnseenUpdateCount, 0);
            UpdateSummary(true);
        }

        void UpdateSummary(bool hidden = false)
        {
        }
    }
}
