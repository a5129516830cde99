/*
 * Declares a Refit HTTP interface for reading process display models, their objects, background
 * images and menus, where Refit builds the implementation from the route attributes and any
 * argument not named in a route goes into the query string.
 */
using Quaveno.Service.Shared.ProcessDisplay;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Clients
{
    [Api("api/processdisplays")]
    public interface IProcessDisplayClient
    {
        [Get("")]
        Task<ICollection<Model>> GetModelsAsync();

        [Get("/{id}")]
        Task<Model> GetModelAsync(int id);

        [Get("/{modelId}/objects")]
        Task<BaseObject[]> GetObjectsAsync(int modelId);

        /// <summary>
        /// The optional maxHeight is sent as a query parameter and left out of the URL when it is
        /// null.
        /// </summary>
        [Get("/{id}/background")]
        Task<byte[]> GetModelBackgroundAsync(int id, int? maxHeight = null);

        /// <summary>
        /// The objectType argument is not in the route template, so it is sent as a query parameter
        /// next to the id in the path.
        /// </summary>
        [Get("/objects/{id}")]
        Task<BaseObject> GetObjectAsync(int id, ObjectType objectType);

        [Get("/menus")]
        Task<IList<Menu>> GetMenusAsync();

        [Get("/menus/{id}/items")]
        Task<IList<MenuItem>> GetMenuItemsAsync(int id);

        [Get("/menus/{id}/thumbnail")]
        Task<byte[]> GetMenuThumbnailsAsync(int id);
    }
}
