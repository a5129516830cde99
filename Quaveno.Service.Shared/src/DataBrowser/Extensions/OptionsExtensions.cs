using Quaveno.Service.Shared.DataBrowser.Api;
using Quaveno.Service.Shared.DataBrowser.Models;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    /// <summary>
    /// Methods to convert between API and model classes for the Options
    /// </summary>
    public static class OptionsExtensions
    {
        /// <summary>
        /// Converts the given options from the model format to the API format.
        /// </summary>
        /// <param name="options">Options that should be converted.</param>
        /// <returns>The converted options.</returns>
        public static Api.Options ToApiFormat(this Quaveno.Service.Shared.DataBrowser.Models.Options options)
        {
            // Both booleans map to fixed wire strings: ConsiderFrequency becomes "multi" or
            // "dense", and SmallerWindowsDuringAnalysis becomes "sliding_window" or
            // "center_window". When RandomNegativeSamples is off, NegativeSamples is sent as 0
            // instead of its stored value.
            Api.Options apiModel = new Api.Options
            {
                ModelType = options.ConsiderFrequency ? "multi" : "dense",
                XScaleInvariance = options.InvarianceXAxisScale,
                SampleNorm = options.InvarianceYAxisScale,
                MaxRandomSamples = options.RandomNegativeSamples ? options.NegativeSamples : 0,
                TrainMethod = options.SmallerWindowsDuringAnalysis ? "sliding_window" : "center_window",
                DeltaCheck = options.PredictiveRegion,
                Delta = options.Delta
            };
            // The _cb count is only ever written as 0; otherwise it stays null and is left out of
            // the JSON.
            if (!options.RandomNegativeSamples) apiModel.MaxRandomSamplesCB = 0;
            // The window size is sent only for sliding windows; for center windows it stays null
            // and is omitted.
            if (options.SmallerWindowsDuringAnalysis) apiModel.WindowSize = options.PatternLength;
            return apiModel;
        }

        /// <summary>
        /// Converts the given options from the API format to the model format.
        /// </summary>
        /// <param name="options">Options that should be converted.</param>
        /// <returns>The converted options.</returns>
        public static Models.Options ToModelFormat(this Api.Options options)
        {
            // Any model type other than "multi", including null, reads back as ConsiderFrequency
            // false. Random sampling counts as on only when the count is above 0, which matches
            // ToApiFormat writing 0 when it is off.
            Models.Options modelOptions = new Models.Options
            {
                ConsiderFrequency = options.ModelType == "multi",
                InvarianceXAxisScale = options.XScaleInvariance,
                InvarianceYAxisScale = options.SampleNorm,
                RandomNegativeSamples = options.MaxRandomSamples.GetValueOrDefault() > 0,
                SmallerWindowsDuringAnalysis = options.TrainMethod == "sliding_window",
                PredictiveRegion = options.DeltaCheck,
                Delta = options.Delta
            };
            // PatternLength keeps its model default when the service sent no window size.
            if (options.WindowSize.HasValue)
            {
                modelOptions.PatternLength = options.WindowSize.Value;
            }
            if(options.MaxRandomSamples.HasValue)
            {
                // A stored 0 also overwrites NegativeSamples, so the count chosen before sampling
                // was turned off is not restored.
                modelOptions.NegativeSamples = options.MaxRandomSamples.Value;
            }
            return modelOptions;
        }
    }
}
