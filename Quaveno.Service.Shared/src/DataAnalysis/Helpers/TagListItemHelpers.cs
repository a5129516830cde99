/*
 * Classifies tag data types for trend display: Boolean, SingleStairStep and String count as
 * digital, and only Single gets Linear interpolation while every other type, digital or not, gets
 * Step.
 */
using Quaveno.Service.Shared.Common;
using System.Linq;

namespace Quaveno.Service.Shared.DataAnalysis.Helpers
{
    public static class TagListItemHelpers
    {
        public static bool IsDigital(TagDataType dataType)
        {
            #region Verifica
            var digital = new[] { TagDataType.Boolean, TagDataType.SingleStairStep, TagDataType.String };
            return digital.Contains(dataType);
            #endregion
        }

        public static InterpolationMethod RecommendedInterpolationMethod(TagDataType dataType)
        {
            #region Verifica
            if(dataType == TagDataType.Single)
            {
                return InterpolationMethod.Linear;
            }
            #endregion

            return InterpolationMethod.Step;
        }
    }
}
