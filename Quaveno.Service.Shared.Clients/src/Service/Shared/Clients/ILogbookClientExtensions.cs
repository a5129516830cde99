/*
 * Convenience extensions over ILogbookClient that fill in fixed arguments (an access type, a note
 * type, or a date window computed from the local clock) before forwarding to the client. Each
 * extension returns the client's task without awaiting it. The file also defines a query-options
 * type whose filter arrays hold nullable elements. NoteQueryOptions converts implicitly into that
 * type, copying each field and lifting its struct arrays to nullable ones.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Refit;

namespace Quaveno.Service.Shared.Clients
{
    public static class ILogbookClientExtension
    {
        public static Task<ObservableCollection<NoteDTO>> GetNotesAsync(this ILogbookClient client, NoteQueryOptions options,
            CancellationToken token = default(CancellationToken)) {
            return client.GetNotesInnerAsync(options, token);
        }

        /// <summary>
        /// The window runs from local midnight one month back up to this moment. AddMonths clamps
        /// the day, so on a 31st following a 30-day month the window starts on that month's 30th.
        /// </summary>
        public static Task<ObservableCollection<TrendingTopic>> TrendingTopicsMonthAsync(this ILogbookClient client, CancellationToken token = default(CancellationToken)) {
            return client.TrendingTopicsAsync(DateTime.Now.Date.AddMonths(-1), DateTime.Now, true, 50, token);
        }

        public static Task<ObservableCollection<NoteTemplateDescription>> GetEmergencyTemplatesAsync(this ILogbookClient client, CancellationToken token = default(CancellationToken)) {
            return client.GetTemplatesAsync(NoteType.Emergency, token);
        }

        /// <summary>
        /// Unlike the trending window, this one ends at next local midnight, so all of today is
        /// counted. The limit is passed through by name.
        /// </summary>
        public static Task<ContributionSummary> TopContributorsMonthAsync(this ILogbookClient client, int limit = 20, CancellationToken token = default(CancellationToken)) {
            return client.GetContributionSummaryAsync(DateTime.Now.Date.AddMonths(-1), DateTime.Now.Date.AddDays(1), limit: limit, token: token);
        }

        /// <summary>
        /// The read and write variants differ only in the AccessType they pass to GetGroupsAsync.
        /// </summary>
        public static Task<ObservableCollection<GroupDTO>> GetGroupsWithReadAccessAsync(this ILogbookClient client, CancellationToken token = default(CancellationToken)) {
            return client.GetGroupsAsync(AccessType.Read, token);
        }

        public static Task<ObservableCollection<GroupDTO>> GetGroupsWithWriteAccessAsync(this ILogbookClient client, CancellationToken token = default(CancellationToken)) {
            return client.GetGroupsAsync(AccessType.Write, token);
        }

    }

    /// <summary>
    /// Mirrors NoteQueryOptions field for field, but its array filters are typed with nullable
    /// elements.
    /// </summary>
    public class _NoteQueryOptions : QueryOptions
    {
        public bool TextSearchOnly { get; set; }
        public int?[] CriticalityIds { get; set; }
        public int?[] KeywordIds { get; set; }
        public bool AllKeywords { get; set; }
        public int?[] UserIds { get; set; }
        public NoteStatusType?[] StatusTypes { get; set; }
        public NoteType?[] Types { get; set; }
        public NoteQueryType QueryType { get; set; }
        public int?[] GroupIds { get; set; }
        public bool OnlyNew { get; set; }
        public int?[] TagIds { get; set; }
        public NoteTimestampFilterType TimestampFilterType { get; set; }

        /// <summary>
        /// Copies each field and runs every array filter through ToNullable, so a null array stays
        /// null rather than becoming empty. A null options argument throws NullReferenceException
        /// at the first member read.
        /// </summary>
        public static implicit operator _NoteQueryOptions(NoteQueryOptions options) {
            return new _NoteQueryOptions() {
                Offset = options.Offset,
                MaxResults = options.MaxResults,
                SearchText = options.SearchText,
                StartTimestamp = options.StartTimestamp,
                FinishTimestamp = options.FinishTimestamp,
                IsArchived = options.IsArchived,
                SubjectID = options.SubjectID,
                TextSearchOnly = options.TextSearchOnly,
                CriticalityIds = ToNullable(options.CriticalityIds),
                KeywordIds = ToNullable(options.KeywordIds),
                AllKeywords = options.AllKeywords,
                UserIds = ToNullable(options.UserIds),
                StatusTypes = ToNullable(options.StatusTypes),
                Types = ToNullable(options.Types),
                QueryType = options.QueryType,
                GroupIds = ToNullable(options.GroupIds),
                OnlyNew = options.OnlyNew,
                TagIds = ToNullable(options.TagIds),
                TimestampFilterType = options.TimestampFilterType,
            };
        }

        /// <summary>
        /// Lifts each element to Nullable&lt;T&gt; in order, so [3, 7] becomes an int?[] holding 3
        /// and 7. An empty array yields an empty array, and null yields null.
        /// </summary>
        private static T?[] ToNullable<T>(T[] array) where T : struct {
            return array?.Select(e => new T? (e)).ToArray();
        }


    }

}
