using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the tag/badge
    /// </summary>
    public static class TagBadgeExtensions
    {
        /// <summary>
        /// Converts a badge from the model format to the API format.
        /// </summary>
        /// <param name="badge">The badge that should be converted.</param>
        /// <returns>The API format of the model.</returns>
        public static Api.Tag ToApiFormat(this Models.Badge badge)
        {
            // AdditionalProperties is not sent, so extra tag fields are lost on the way out.
            return new Api.Tag
            {
                Id = badge.Id,
                Name = badge.Name
            };
        }

        /// <summary>
        /// Converts a tag/badge from the API format to the model format.
        /// </summary>
        /// <param name="tag">The tag that should be converted.</param>
        /// <returns>The model format of the API tag.</returns>
        public static Models.Badge ToModelFormat(this Api.Tag tag)
        {
            // The extra property dictionary is shared with the API tag, not duplicated.
            return new Models.Badge
            {
                Id = tag.Id,
                Name = tag.Name,
                AdditionalProperties = tag.AdditionalProperties
            };
        }
    }
}
