using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the Channel
    /// </summary>
    public static class ChannelExtensions
    {
        /// <summary>
        /// Converts a channel from the API format to the model format.
        /// </summary>
        /// <param name="channel">The channel that should be converted.</param>
        /// <returns>The model format of the API channel.</returns>
        public static Models.Channel ToModelFormat(this Api.Channel channel)
        {
            // Data and AdditionalProperties are passed through as they are; the dictionary is
            // shared with the API channel.
            return new Models.Channel
            {
                Id = channel.Id,
                Name = channel.Name,
                Data = channel.Data,
                AdditionalProperties = channel.AdditionalProperties
            };
        }
    }
}
