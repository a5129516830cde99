using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;
using System;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the Job
    /// </summary>
    public static class JobExtensions
    {
        /// <summary>
        /// Converts the given job from the API format to the model format.
        /// </summary>
        /// <param name="job">The job that should be converted.</param>
        /// <returns>The converted job.</returns>
        public static Models.Job ToModelFormat(this Api.Job job)
        {
            // Job.Id is not copied to the model. State is cast by numeric value, so Api.State and
            // Models.State must keep the same member order.
            return new Models.Job
            {
                Finished = job.Finished,
                Progress = job.Progress,
                State = (Models.State)job.State,
                AdditionalProperties = job.AdditionalProperties
            };
        }
    }
}
