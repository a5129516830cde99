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
    /// Methods without a verb attribute here carry no route of their own, so Refit cannot call them
    /// through this interface alone; only the update checks name their routes.
    /// </summary>
    public interface ILogbookClient
    {
        /// <summary>
        /// Refit sends each member of the options object as a query parameter, and collection
        /// members repeat the key once per value rather than joining them.
        /// </summary>
        Task<ObservableCollection<NoteDTO>> GetNotesInnerAsync([Query(CollectionFormat.Multi)] _NoteQueryOptions options, CancellationToken token = default(CancellationToken));
        Task<NoteCreationOptionsDTO> GetNoteCreationOptionsAsync(CancellationToken token = default);
        /// <summary>
        /// Returns an int, which the server chooses; for a new note this is presumably its id, but
        /// only the type is fixed here.
        /// </summary>
        Task<int> SaveNoteAsync(NoteEditDTO note, CancellationToken token = default(CancellationToken));
        Task<NoteServiceRequest> GetNoteServiceRequest(int id, CancellationToken token = default);

        // Reactions
        Task<ReactionEdit> ReactToPostAsync(int id, ReactionEdit reaction);

        Task<ReactionSummary> GetNoteReactionSummariesAsync(int noteId);

        Task<IList<ReactionSummaryDetails>> GetNoteReactionSummaryDetailsAsync(int noteId);
        Task<ReactionSummaryDTO> GetReactionsCountSummaryAsync(int noteId);
        /// <summary>
        /// The id array goes into the query string, so a very long list can make the request URL
        /// too long.
        /// </summary>
        Task<IList<ReactionSummaryDTO>> GetReactionsCountSummariesAsync(int[] noteIds);

        //Groups
        Task<ObservableCollection<GroupDTO>> GetGroupsAsync(AccessType accesstype = AccessType.Read, CancellationToken token = default(CancellationToken));

        //Templates
        Task<ObservableCollection<NoteTemplateDescription>> GetTemplatesAsync(NoteType? type = null, CancellationToken token = default(CancellationToken));

        //Detailed template
        Task<NoteTemplateDetail> GetTemplateAsync(int id, CancellationToken token = default(CancellationToken));

        //Feedbacks
        Task<ObservableCollection<FeedbackDTO>> GetFeedbacksAsync(int noteId, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// The server's copy of the feedback comes back, so use the returned object rather than the
        /// one sent.
        /// </summary>
        Task<FeedbackDTO> SendFeedbackAsync(FeedbackDTO feedbackDTO, CancellationToken token = default(CancellationToken));

        //Feedback reactions
        Task<ReactionEdit> ReactToFeedbackAsync(int feedbackId, ReactionEdit reaction, CancellationToken token = default(CancellationToken));

        Task<ReactionSummary> GetFeedbackReactionSummariesAsync(int feedbackId, CancellationToken token = default(CancellationToken));

        Task<IList<ReactionSummaryDetails>> GetFeedbackReactionSummaryDetailsAsync(int feedbackId, CancellationToken token = default(CancellationToken));

        //Rankings
        Task<ObservableCollection<TopHashtag>> TopHashtagsAsync(DateTime start, DateTime end, [AliasAs("limit")] int limit = 20, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Limit is sent under the key "limit"; with allGroups false the ranking is narrowed to a
        /// subset of groups rather than covering every group.
        /// </summary>
        Task<ObservableCollection<TrendingTopic>> TrendingTopicsAsync(DateTime start, DateTime end, bool allGroups = false, [AliasAs("limit")] int limit = 20, CancellationToken token = default(CancellationToken));

        Task<ObservableCollection<Contribution>> TopContributorsAsync(DateTime start, DateTime end, bool allGroups = false, [AliasAs("limit")] int limit = 20, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Start and end bound the period; callers keep start before end, as no check is made on
        /// this side.
        /// </summary>
        Task<ObservableCollection<Contribution>> GetUserContributionAsync(DateTime start, DateTime end, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Unlike the ranking calls, limit has no alias here and is sent under the parameter name.
        /// </summary>
        Task<ContributionSummary> GetContributionSummaryAsync(DateTime start, DateTime end, bool allGroups = false, int limit = 20, CancellationToken token = default(CancellationToken));


        // Updates

        /// <summary>Gets notes for providing updates since a given timestamp.</summary>
        /// <param name="since">The timestamp since when updated notes may be returned.</param>
        /// <param name="maxCount">The maximum number of notes to return, 100 by default.</param>
        /// <returns>The update report for the notes.</returns>
        Task<NotesUpdateReport> GetUpdatesAsync(DateTime since, int maxCount = 100);

        /// <summary>Counts the number of notes that have been created or updated since a given timestamp.</summary>
        /// <param name="since">The timestamp since when updates are counted.</param>
        [Get("/LogbookUpdates/Count")]
        Task<int> UpdatesCountAsync(DateTime since);

        /// <summary>Checks whether notes have been updated since a given timestamp.</summary>
        /// <param name="since">The timestamp since when updates are checked.</param>
        /// <returns>True if notes have been updated or added, otherwise false.</returns>
        [Get("/LogbookUpdates")]
        Task<bool> CheckUpdatesAsync(DateTime since);
    }
}
