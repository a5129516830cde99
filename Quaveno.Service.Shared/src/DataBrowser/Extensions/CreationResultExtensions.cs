using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the CreationResult
    /// </summary>
    public static class CreationResultExtensions
    {
        /// <summary>
        /// Converts a creation result from the API format to the model format.
        /// </summary>
        /// <param name="creation">Creation result class, that should be converted.</param>
        /// <returns>Converted class.</returns>
        public static Models.CreationResult ToModelFormat(this Api.CreationResult creation)
        {
            // Error is not carried over; only Id, JobId and the extra properties reach the model.
            return new Models.CreationResult
            {
                Id = creation.Id,
                JobId = creation.JobId,
                AdditionalProperties = creation.AdditionalProperties
            };
        }
    }
}
