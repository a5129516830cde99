using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;
using System.Linq;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the Analysis
    /// </summary>
    public static class AnalysisExtensions
    {
        /// <summary>
        /// Converts the model format to an API format (only for AnalysisRequest)
        /// </summary>
        /// <param name="request">The request, that should be converted to an API format</param>
        /// <returns>API format of the analysis model class</returns>
        public static Api.AnalysisRequest ToApiFormat (this Quaveno.Service.Shared.DataBrowser.Models.AnalysisRequest request)
        {
            // Options is converted to the wire shape while the other fields are passed through as
            // they are, so Options must be set on the request; a null Options throws here.
            return new Api.AnalysisRequest
            {
                Dataset = request.Dataset,
                Channels = request.Channels,
                ModelPlugin = request.ModelPlugin,
                Analysis = request.Analysis,
                Options = request.Options.ToApiFormat()
            };
        }

        /// <summary>
        /// Converts the API format to the internal model format
        /// </summary>
        /// <param name="analysis">The analysis (from the API), that should be converted to the model format</param>
        /// <param name="channels">Channels (from the API), that should be converted to channel models</param>
        /// <param name="options">Analysis options (from the API), that should be used instead of the from the options string in the analysis model</param>
        /// <returns>Internal model format of the analysis API class</returns>
        public static Models.Analysis ToModelFormat(this Quaveno.Service.Shared.DataBrowser.Api.Analysis analysis,
                                                    Quaveno.Service.Shared.DataBrowser.Api.Channel[] channels = null,
                                                    Quaveno.Service.Shared.DataBrowser.Api.Options options = null)
        {
            // If the channels are given in the API format, just map the channels
            Models.Channel[] parsedChannels;
            if (channels != null)
            {
                // Channels taken from the API keep their IDs, data and extra properties.
                parsedChannels = channels.Select(c => c.ToModelFormat()).ToArray();
            }
            // If no channels are given, the channel IDs from the analysis model needs to be converted, using the JSON deserializer
            else
            {
                // Currently only the IDs are stored in the channels string, so create channels with only the name set
                parsedChannels = Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(analysis.Channels).Select(c => new Models.Channel { Name = c }).ToArray();
            }

            // If the options are given in the API format, just use them, otherwise use the JSON deserializer to parse the internal format
            Models.Options options_ = options != null ? options.ToModelFormat() : null;
            // A null result from the passed options also falls back to the stored string.
            if (options_ == null)
            {
                // Deserializing a JSON null yields null, and the ToModelFormat call on it then
                // throws, so Options must hold an options object when no options are passed in.
                options_ = Newtonsoft.Json.JsonConvert.DeserializeObject<Api.Options>(analysis.Options).ToModelFormat();
            }

            // AdditionalProperties is shared with the API object rather than duplicated, so edits
            // to either one show up in both.
            return new Models.Analysis
            {
                Id = analysis.Id,
                Name = analysis.Name,
                Dataset = analysis.Dataset,
                Channels = parsedChannels,
                CreatedBy = analysis.CreatedBy,
                Created = analysis.Created,
                Updated = analysis.Updated,
                Options = options_,
                AdditionalProperties = analysis.AdditionalProperties
            };

        }
    }
}
