using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the Prediction
    /// </summary>
    public static class PredictionExtensions
    {
        /// <summary>
        /// Converts a prediction from the model format to the API format
        /// </summary>
        /// <param name="prediction">Prediction that should be converted.</param>
        /// <returns>The converted prediction.</returns>
        public static Api.Prediction ToApiFormat(this Models.Prediction prediction)
        {
            // AdditionalProperties is not sent back; only Id, Analysis and Output go to the
            // service.
            return new Api.Prediction
            {
                Id = prediction.Id,
                Analysis = prediction.Analysis,
                Output = prediction.Output
            };
        }

        /// <summary>
        /// Converts a prediction from the API format to the model format
        /// </summary>
        /// <param name="prediction">Prediction that should be converted.</param>
        /// <returns>The converted prediction.</returns>
        public static Models.Prediction ToModelFormat(this Api.Prediction prediction)
        {
            // The extra property dictionary is shared with the API prediction.
            return new Models.Prediction
            {
                Id = prediction.Id,
                Analysis = prediction.Analysis,
                Output = prediction.Output,
                AdditionalProperties = prediction.AdditionalProperties
            };
        }
    }
}
