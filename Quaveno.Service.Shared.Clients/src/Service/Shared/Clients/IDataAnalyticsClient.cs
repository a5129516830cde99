/*
 * Declares a Refit client for the data analysis service: tag and tag list lookup, search, recent
 * and favorite lists, view logging and rating, trend values and customer area details. Tag results
 * use the ProcessEquipment type and the trend parameters use the DataAnalysis type through the
 * using alias. Each method maps to one route and the interface keeps no state.
 */
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.Historian;
using System.Threading;
using TrendValuesParameters = Quaveno.Service.Shared.DataAnalysis.TrendValuesParameters;

namespace Quaveno.Service.Shared.Clients
{
    [ApiAttribute("api/dataanalysis")]
    public interface IDataAnalyticsClient
    {
        /// <summary>
        /// Tag is qualified with ProcessEquipment to pick that namespace's type; the query options
        /// go in a POST.
        /// </summary>
        [Post("/tags")]
        Task<ICollection<ProcessEquipment.Tag>> GetTagsByQueryAsync(TagQueryOptions options, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// The ids are marked [Body], so they travel in the request body even though the verb is
        /// GET.
        /// </summary>
        [Get("/tags")]
        Task<ICollection<ProcessEquipment.Tag>> GetTagsAsync([Body]int[] ids, CancellationToken token = default(CancellationToken));


        [Get("/tags/{id}")]
        Task<TagExtended> GetTagDetailsAsync(int id, CancellationToken token = default(CancellationToken));


        [Get("/tagSearch")]
        Task<ICollection<TagSearchItemResult>> SearchTags(SimpleQueryOptions options, CancellationToken token = default(CancellationToken));

        [Get("/tags/recent/{viewType}")]
        Task<ICollection<TagSearchItemResult>> GetRecentTags(ViewTypeLog viewType, CancellationToken token = default(CancellationToken));


        [Get("/tags/favorites")]
        Task<ICollection<TagSearchItemResult>> GetFavoriteTags(CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The route placeholder is spelled Id while the parameter is id; the view type is the body
        /// and the service returns an integer.
        /// </summary>
        [Post("/tags/{Id}/log")]
        Task<int> SaveTagInfoLogAsync(int id, [Body]ViewTypeLog viewType, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The rating is sent as a single float body value.
        /// </summary>
        [Post("/tags/{Id}/rating")]
        Task<int> SaveTagInfoRatingAsync(int id, [Body]float rating, CancellationToken token = default(CancellationToken));


        [Get("/taglists")]
        Task<ICollection<TagList>> GetTagListsAsync(SimpleQueryOptions options, CancellationToken token = default(CancellationToken));


        [Get("/taglist/{id}")]
        Task<TagList> GetTagListAsync(int id, CancellationToken token = default(CancellationToken));

        [Get("/taglists/recent/{viewType}")]
        Task<ICollection<TagList>> GetRecentTagLists(ViewTypeLog viewType, CancellationToken token = default(CancellationToken));


        [Get("/taglists/favorites")]
        Task<ICollection<TagList>> GetFavoriteTagLists(CancellationToken token = default(CancellationToken));


        /// <summary>
        /// Tag list counterpart of the tag log call, but sent with PUT instead of POST.
        /// </summary>
        [Put("/taglists/{Id}/log")]
        Task<int> SaveTagListLogAsync(int id, [Body] ViewTypeLog viewType, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// Tag list rating, also sent with PUT.
        /// </summary>
        [Put("/taglists/{Id}/rating")]
        Task<int> SaveTagListRatingAsync(int id, [Body] float rating, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// TrendValuesParameters resolves to the DataAnalysis type through the alias; its
        /// properties become query values and the reply is a series of time and value points.
        /// </summary>
        [Get("/trendvalues")]
        Task<ICollection<Xy<DateTime, double>>> GetTrendAsync(TrendValuesParameters options, CancellationToken token = default(CancellationToken));


        [Get("/taglistCustomerAreaDetails")]
        Task<ICollection<TagListCustomerAreaDetail>> GetTagListCustomerAreaDetails(SimpleQueryOptions options, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// id fills the path and the list's items come back as TagInfo entries.
        /// </summary>
        [Get("/taglists/{id}/items")]
        Task<ICollection<TagInfo>> GetTagListsItemsAsync(int id, CancellationToken token = default(CancellationToken));
    }
}
