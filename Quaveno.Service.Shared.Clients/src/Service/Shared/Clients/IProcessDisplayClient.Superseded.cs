using Quaveno.Service.Shared.ProcessDisplay;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Clients
{
    /// <summary>
    /// Client proxy for process display models.
    /// </summary>
    public interface IProcessDisplayClient
    {
        [Get("/ProcessDisplayModels")]
        Task<ICollection<Model>> GetModelsAsync();

        [Get("/ProcessDisplayModels/{id}")]
        Task<Model> GetModelAsync(int id);

        [Get("/ProcessDisplayModels/{modelId}/Objects")]
        Task<BaseObject[]> GetObjectsAsync(int modelId);

        /// <summary>
        /// A null maxHeight leaves the height placeholder empty, so the server picks the image
        /// size.
        /// </summary>
        [Get("/ProcessDisplayModels/{id}/Image?height={maxHeight}")]
        Task<byte[]> GetModelBackgroundAsync(int id, int? maxHeight);

        /// <summary>
        /// The object type travels in the query, so the same id can resolve to different objects
        /// depending on the type given.
        /// </summary>
        [Get("/ProcessDisplayObjects/{id}/?objectType={objectType}")]
        Task<BaseObject> GetObjectAsync(int id, ObjectType objectType);

        /// <summary>
        /// Gets the menus the user has access to.
        /// </summary>
        [Get("/ProcessDisplayMenus")]
        Task<IList<Menu>> GetMenusAsync();

        /// <summary>
        /// Gets the items of a menu.
        /// </summary>
        [Get("/ProcessDisplayMenus/{id}/Items")]
        Task<IList<MenuItem>> GetMenuItemsAsync(int id);

        /// <summary>
        /// Thumbnails come back as one raw byte array, not one entry per menu item.
        /// </summary>
        [Get("/ProcessDisplayMenus/{id}/Thumbnails")]
        Task<byte[]> GetMenuThumbnailsAsync(int id);
    }
}
