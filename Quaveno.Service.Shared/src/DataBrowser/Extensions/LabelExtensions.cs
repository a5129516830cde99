using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;
using System.Linq;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the Label
    /// </summary>
    public static class LabelExtensions
    {
        /// <summary>
        /// Converts a label from the model format to the API format.
        /// </summary>
        /// <param name="label">The label class to convert.</param>
        /// <returns>The converted label.</returns>
        public static Api.Label ToApiFormat(this Models.Label label)
        {
            // Only badge names are sent, so badge IDs are dropped, and Badges must not be null.
            // Mode is cast by numeric value, so both Mode enums must keep matching member order.
            return new Api.Label
            {
                Id = label.Id,
                Start = label.Start,
                End = label.End,
                Dataset = label.Dataset,
                Tags = label.Badges.Select(b => b.Name).ToList(),
                Mode = (Api.Mode)label.Mode
            };
        }

        /// <summary>
        /// Converts a label from the API format to the model format, using the provided tag list.
        /// </summary>
        /// <param name="label">The label class to convert.</param>
        /// <param name="tags">An optional tag list, that will be used instead of the tag names in the label.</param>
        /// <returns>The converted label.</returns>
        public static Models.Label ToModelFormat(this Api.Label label, Api.Tag[] tags = null)
        {
            // If the tags are not specified, just parse the tag names itself without the ID
            Models.Badge[] parsedTags;
            if (tags != null)
            {
                // The passed tag list replaces the label's tag names completely and is not matched
                // against them.
                parsedTags = tags.Select(t => t.ToModelFormat()).ToArray();
            }
            else
            {
                // Badges built from names alone have no Id.
                parsedTags = label.Tags.Select(t => new Models.Badge { Name = t }).ToArray();
            }
            // Create a new label model class
            return new Models.Label
            {
                Id = label.Id,
                Start = label.Start,
                End = label.End,
                Dataset = label.Dataset,
                Badges = new System.Collections.ObjectModel.ObservableCollection<Badge>(parsedTags),
                Mode = (Models.Mode)label.Mode,
                AdditionalProperties = label.AdditionalProperties
            };
        }
    }
}
