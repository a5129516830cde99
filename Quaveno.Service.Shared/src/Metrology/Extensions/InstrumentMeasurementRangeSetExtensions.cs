/*
 * Validation helpers that return message keys when a range set's input or output range has zero
 * width.
 */
namespace Quaveno.Service.Shared.Metrology.Extensions
{
    using Abstraction;
    using System.Collections.Generic;

    public static class InstrumentMeasurementRangeSetExtensions
    {
        public static IEnumerable<string> InputMustBeValid(this InstrumentMeasurementRangeSet model)
        {
            // The range converts implicitly to UpperLimit minus LowerLimit, so limits 4 and 4 give
            // zero and yield the key; a null model or range yields nothing.
            if (model != null && model.InputRange != null)
                if (model.InputRange == decimal.Zero)
                    yield return "InstrumentRange_InputDeltaMustBeDifferentThanZero";
        }

        public static IEnumerable<string> OutputMustBeValid(this InstrumentMeasurementRangeSet model)
        {
            if (model != null && model.OutputRange != null)
                if (model.OutputRange == decimal.Zero)
                    yield return "InstrumentRange_OutputDeltaMustBeDifferentThanZero";
        }
    }
}
