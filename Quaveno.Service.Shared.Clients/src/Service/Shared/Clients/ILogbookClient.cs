/*
 * Declares a Refit HTTP client for the logbook service, with one GET, PUT or POST route per method
 * for notes, reactions, groups, templates, feedback, rankings and change tracking. Route
 * placeholders such as {id} are filled from the parameter of the same name. Parameters marked
 * [Body] are serialized as the request body, and any other parameter except the token goes into
 * the query string. The optional CancellationToken lets callers abort the underlying request.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Refit;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Clients
{
    /// <summary>
    /// Every method route below starts with a slash and carries no service prefix; the api/logbook
    /// path appears only in this attribute.
    /// </summary>
    [Api("api/logbook")]
    public interface ILogbookClient
    {
        /// <summary>
        /// Refit flattens the options object's properties into query parameters, and with
        /// CollectionFormat.Multi a collection holding 1 and 2 becomes key=1&amp;key=2 rather than
        /// one comma-joined value.
        /// </summary>
        [Get("/notes")]
        Task<ObservableCollection<NoteDTO>> GetNotesInnerAsync([Query(CollectionFormat.Multi)] _NoteQueryOptions options, CancellationToken token = default);
        [Get("/notecreationoptions")]
        Task<NoteCreationOptionsDTO> GetNoteCreationOptionsAsync(CancellationToken token = default);
        /// <summary>
        /// The note travels as the PUT body, and the int result is read from the response body.
        /// </summary>
        [Put("/notes")]
        Task<int> SaveNoteAsync([Body] NoteEditDTO note, CancellationToken token = default);
        [Get("/notes/{id}/servicerequest")]
        Task<NoteServiceRequest> GetNoteServiceRequest(int id, CancellationToken token = default);

        // notes reactions
        [Put("/notes/{id}/reactions")]
        Task<ReactionEdit> ReactToPostAsync(int id, [Body] ReactionEdit reaction);
        [Get("/notes/{noteId}/reactionsummary")]
        Task<ReactionSummary> GetNoteReactionSummariesAsync(int noteId);
        [Get("/notes/{noteId}/reactions")]
        Task<IList<ReactionSummaryDetails>> GetNoteReactionSummaryDetailsAsync(int noteId);
        [Get("/notes/{noteId}/reactioncountsummary")]
        Task<ReactionSummaryDTO> GetReactionsCountSummaryAsync(int noteId);
        /// <summary>
        /// This uses POST so the ids travel in the body, so a batch such as [3, 7] is sent as one
        /// array rather than in the URL.
        /// </summary>
        [Post("/notesreactioncountsummaries")]
        Task<IList<ReactionSummaryDTO>> GetReactionsCountSummariesAsync([Body] int[] noteIds);
        /// <summary>
        /// accesstype has no default, so every caller must pass the access level explicitly.
        /// </summary>
        [Get("/groups")]
        Task<ObservableCollection<GroupDTO>> GetGroupsAsync(AccessType accesstype, CancellationToken token = default);
        /// <summary>
        /// When type is null, Refit omits the parameter, so no type filter is sent.
        /// </summary>
        [Get("/templates")]
        Task<ObservableCollection<NoteTemplateDescription>> GetTemplatesAsync(NoteType? type = null, CancellationToken token = default);
        [Get("/templates/{id}")]
        Task<NoteTemplateDetail> GetTemplateAsync(int id, CancellationToken token = default);

        // feedback
        [Get("/feedbacks")]
        Task<ObservableCollection<FeedbackDTO>> GetFeedbacksAsync(int noteId, CancellationToken token = default);
        [Put("/feedbacks")]
        Task<FeedbackDTO> SendFeedbackAsync([Body]FeedbackDTO feedbackDTO, CancellationToken token = default);
        [Put("/feedbacks/{feedbackId}/reactions")]
        Task<ReactionEdit> ReactToFeedbackAsync(int feedbackId, [Body] ReactionEdit reaction, CancellationToken token = default);
        [Get("/feedbacks/{feedbackId}/reactionsummary")]
        Task<ReactionSummary> GetFeedbackReactionSummariesAsync(int feedbackId, CancellationToken token = default);
        [Get("/feedbacks/{feedbackId}/reactions")]
        Task<IList<ReactionSummaryDetails>> GetFeedbackReactionSummaryDetailsAsync(int feedbackId, CancellationToken token = default);

        // stats
        [Get("/tophashtags")]
        Task<ObservableCollection<TopHashtag>> TopHashtagsAsync(System.DateTime start, System.DateTime end, int limit, CancellationToken token = default);
        /// <summary>
        /// allGroups and limit have no defaults here, unlike in GetContributionSummaryAsync.
        /// </summary>
        [Get("/trendingtopics")]
        Task<ObservableCollection<TrendingTopic>> TrendingTopicsAsync(System.DateTime start, System.DateTime end, bool allGroups,int limit, CancellationToken token = default);
        [Get("/topcontributors")]
        Task<ObservableCollection<Contribution>> TopContributorsAsync(DateTime start, DateTime end, bool allGroups, int limit, CancellationToken token = default);
        [Get("/contribution")]
        Task<ObservableCollection<Contribution>> GetUserContributionAsync(DateTime start, DateTime end, CancellationToken token = default);
        [Get("/contributionsummary")]
        Task<ContributionSummary> GetContributionSummaryAsync(DateTime start, DateTime end, bool allGroups = false, int limit = 20, CancellationToken token = default);
        /// <summary>
        /// Unless the caller passes maxCount, the query carries maxCount=5 alongside since.
        /// </summary>
        [Get("/updates")]
        Task<NotesUpdateReport> GetUpdatesAsync(DateTime since, int maxCount = 5);
        [Get("/updates/count")]
        Task<int> UpdatesCountAsync(DateTime since);
        /// <summary>
        /// Returns only a bool, while UpdatesCountAsync returns a number and GetUpdatesAsync
        /// returns the report.
        /// </summary>
        [Get("/updates/exist")]
        Task<bool> CheckUpdatesAsync(DateTime since);

    }
}
