/*
 * Carries a tag id and a validity period in whole minutes, which is converted to a TimeSpan on
 * request; an unset period of 0 gives TimeSpan.Zero.
 */
using System;

namespace Quaveno.Service.Shared.Core.TagExpressionEvaluator
{
    public abstract class TagEvaluatorParameterBase : ITagEvaluatorParameter
    {
        public int TagID { get; set; }
        public int ValidityPeriod { get; set; } // in minutes

        public TimeSpan GetValidityPeriodTimeSpan() => TimeSpan.FromMinutes(ValidityPeriod);
    }

    public class TagEvaluatorParameter : TagEvaluatorParameterBase
    {
        public TagEvaluatorParameter(int tagID)
        {
            TagID = tagID;
        }
    }
}
