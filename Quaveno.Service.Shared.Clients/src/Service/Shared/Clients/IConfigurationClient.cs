/*
 * Declares a Refit client for the configuration service covering the current user, user lists and
 * avatars, mill preference, partial and complete configuration, countries, mills and spectral
 * tags. Each method maps to one route and the interface keeps no state.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Configuration.Users;
using System.Threading;
using System;
using System.IO;
using System.Collections.ObjectModel;

namespace Quaveno.Service.Shared.Clients
{
    [ApiAttribute("api/configuration")]
    public interface IConfigurationClient
    {

        [Get("/currentuser")]
        Task<User> GetCurrentUserAsync(CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The only call here without a token, so it cannot be cancelled by the caller.
        /// </summary>
        [Get("/currentuser/permission")]
        Task<UserPermission> GetCurrentUserPermission();

        [Get("/users")]
        Task<IList<User>> GetUsersAsync(CancellationToken token = default(CancellationToken));


        [Get("/users/{id}")]
        Task<User> GetUserAsync(int id, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// changedAfter is optional; left null, it is left out of the query string.
        /// </summary>
        [Get("/userssync")]
        Task<IList<UserBriefDTO>> GetUpdatedUserInfosAsync(DateTimeOffset? changedAfter = null, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// For a Stream result Refit hands back the response content stream, which the caller owns
        /// and should dispose.
        /// </summary>
        [Get("/users/{id}/avatar")]
        Task<Stream> GetUserAvatarAsync(int id, CancellationToken token = default(CancellationToken));


        /// <summary>
        /// The photo stream is sent as the raw request body.
        /// </summary>
        [Post("/currentuser/avatar")]
        Task UpdateCurrentUserAvatarAsync([Body] Stream photoStream, CancellationToken token = default(CancellationToken));


        [Post("/currentuser/millpreference")]
        Task<MillDTO> SaveCurrentUserMillPreferenceAsync([Body] MillDTO mill, CancellationToken token = default(CancellationToken));


        [Get("/partial")]

        Task<PartialConfigDTO> GetPartialConfigAsync(CancellationToken token = default(CancellationToken));

        [Get("/complete")]

        Task<CompleteConfigDTO> GetCompleteConfigAsync(CancellationToken token = default(CancellationToken));

        /// <summary>
        /// The reply deserializes straight into an ObservableCollection, as with the mill and tag
        /// calls below.
        /// </summary>
        [Get("/countries")]
        Task<ObservableCollection<CountryDTO>> GetCountriesAsync(CancellationToken token = default(CancellationToken));

        [Get("/countries/{id}/mills")]
        Task<ObservableCollection<MillDTO>> GetMillsByCountryAsync(int id, CancellationToken token = default(CancellationToken));

        [Get("/mills")]
        Task<ObservableCollection<MillDTO>> GetMillsAsync(CancellationToken token = default(CancellationToken));

        [Get("/mills/{id}")]
        Task<MillDTO> GetMillAsync(int id, CancellationToken token = default(CancellationToken));

        [Get("/spectralTags")]
        Task<ObservableCollection<Tag>> GetSpectralTagsAsync(CancellationToken token = default(CancellationToken));

    }

}
