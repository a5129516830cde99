/*
 * Pairs a tag ID with an integer validity period that also converts to a TimeSpan.
 */
using System;

namespace Quaveno.Service.Shared.Core.TagExpressionEvaluator
{
    public interface ITagEvaluatorParameter
    {
        int TagID { get; set; }

        int ValidityPeriod { get; set; }

        TimeSpan GetValidityPeriodTimeSpan();
    }

}
