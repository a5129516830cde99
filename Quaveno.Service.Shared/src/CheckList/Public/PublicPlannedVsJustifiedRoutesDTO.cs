/*
 * Monthly counts of planned, executed and justified routes per route group, with a derived
 * execution share.
 */
namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicPlannedVsJustifiedRoutesDTO
    {
        public int Year { get; set; }

        public int Month { get; set; }

        public string FormattedRouteGroup { get; set; }

        public string RouteGroup { get; set; }

        public int PlannedRoutesCount { get; set; }

        public int ExecutedRoutesCount { get; set; }

        public int JustifiedRoutesCount { get; set; }

        public int UnnaprovedJustificativeCount { get; set; }

        /// <summary>
        /// The share is (executed + justified) / planned as a fraction, for example (6 + 2) / 10 =
        /// 0.8. With zero planned routes, double division gives Infinity, or NaN when the numerator
        /// is also 0.
        /// </summary>
        public double PercentExecuted => System.Convert.ToDouble(ExecutedRoutesCount + JustifiedRoutesCount) / System.Convert.ToDouble(PlannedRoutesCount);
    }
}
