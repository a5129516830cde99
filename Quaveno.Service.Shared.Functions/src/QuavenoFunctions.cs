/*
 * Holds process formulas as static delegates. Two are scalings of one pressure, speed and torque
 * ratio; one is a performance percentage from the normal distribution; one is a heat transfer
 * coefficient from heat duty over area times log-mean temperature difference. Two are retention
 * times converted by numeric unit codes, clamped, and truncated to int. Each delegate computes
 * only from its arguments.
 */
using System;
using MathNet.Numerics.Distributions;

namespace Quaveno.Service.Shared.Functions
{
    public static class QuavenoFunctions
    {
        /// <summary>
        /// A zero Production or WasherTorque divides a double by zero, which gives infinity or NaN
        /// rather than an exception.
        /// </summary>
        public static readonly Func<double, double, double, double, double, double> DDWScaling = (PulpFeedPressure, WashWaterFeedPressure, WasherRotationSpeed, Production, WasherTorque) =>
        {
            return PulpFeedPressure * WashWaterFeedPressure * WasherRotationSpeed / (Production * WasherTorque) * 1000;
        };
        /// <summary>
        /// Maps the DDWScaling value onto a percentage of the Minimum..Maximum span: a value of 50
        /// with Minimum 0 and Maximum 200 gives 25. Equal bounds divide by zero.
        /// </summary>
        public static readonly Func<double, double, double, double, double, double, double, double> DDWScalingNormal = (PulpFeedPressure, WashWaterFeedPressure, WasherRotationSpeed, Production, WasherTorque, Maximum, Minimum) =>
        {
            return (PulpFeedPressure * WashWaterFeedPressure * WasherRotationSpeed / (Production * WasherTorque) * 1000 - Minimum) / (Maximum - Minimum) * 100;
        };

        /// <summary>
        /// Each limit contributes the normal probability of its margin from Average. A missing
        /// limit counts as 1, and the smaller share times 100 is returned.
        /// </summary>
        public static readonly Func<double, double, double?, double?, double> PerformanceKPI = (Average, StandardDeviation, LowerLimit, UpperLimit) =>
        {
            // MathNet's CDF takes mean, stddev and x, so this is Phi((Average - LowerLimit) /
            // StandardDeviation). With Average 50, deviation 10 and lower limit 40 it gives about
            // 0.841, or 84.1 percent when there is no upper limit.
            double lowerProz = LowerLimit == null ? 1 : Normal.CDF(LowerLimit.Value, StandardDeviation, Average);
            double upperProz = UpperLimit == null ? 1 : Normal.CDF(Average, StandardDeviation, UpperLimit.Value);
            return Math.Min(lowerProz, upperProz) * 100;
        };

        public static readonly Func<double, double, double, double, double, double, double, double, double, double, double> HeatExchangerK = (m, CPSteam, TSteam, TSat, DeltaHV, CPWater, TCond, Area, TLiquorIn, TLiquorOut) =>
        {
            if (TCond > TLiquorOut)
            {
                // The temperature differences are TSteam - TLiquorIn and TCond - TLiquorOut. The
                // guard keeps the second one positive for the logarithm. Equal differences give 0
                // / ln(1), which is NaN.
                return 1000 * m * (CPSteam * (TSteam - TSat) + DeltaHV + CPWater * (TSat - TCond)) / (Area * ((TSteam - TLiquorIn - (TCond - TLiquorOut)) / Math.Log((TSteam - TLiquorIn) / (TCond - TLiquorOut), Math.E)));
            }
            return 0;
        };


        /// <summary>
        /// Unit code 1 divides volume by 1000 and turns flow into Flow / 1000 * 60; any other code
        /// leaves the value as given. Example with all codes 0: Volume 500, Level 50 and Flow 10
        /// give 0.5 * 500 / 10 = 25.
        /// </summary>
        public static readonly Func<double, double, double, int, int, short, short, short, int> RetentionTimeTank = (Volume, Level, Flow, MinValue, MaxValue, VolumeEU, FlowEU, TimeEU) =>
        {
            double volume;
            switch (VolumeEU)
            {
                case 0: volume = Volume; break;
                case 1: volume = Volume / 1000; break;
                default:
                    volume = Volume; break;
            }

            double flow;
            switch (FlowEU)
            {
                case 0: flow = Flow; break;
                case 1: flow = Flow / 1000 * 60; break;
                default:
                    flow = Flow; break;
            }

            //RetentionTime is in minutes
            double time = (Level / 100) * volume / flow;

            // Unknown time codes multiply by 1. The clamp below applies after this scaling.
            switch (TimeEU)
            {
                case 0: time *= 1; break;
                case 1: time *= 60; break;
                case 2: time *= 12; break;
                case 3: time *= 6; break;
                case 4: time *= 4; break;
                case 5: time *= 2; break;
                default:
                    time *= 1; break;
            }

            // A zero flow makes time infinite, and the clamp then yields MaxValue. If MinValue
            // exceeds MaxValue, the result is MaxValue.
            time = Math.Max(time, MinValue);
            time = Math.Min(time, MaxValue);

            return (int)time;
        };

        /// <summary>
        /// Unit codes other than 0 and 1 leave Volume and Flow unchanged. The result is volume over
        /// flow, divided by 3600 and then by Interval, clamped and truncated.
        /// </summary>
        public static readonly Func<double, double, int, int, short, short, int, int> RetentionTimeVessel = (Volume, Flow, MinValue, MaxValue, VolumeEU, FlowEU, Interval) =>
        {
            // Conversion to needed src units
            switch (VolumeEU)
            {
                case 0: break;
                case 1: Volume /= 1000; break;
            }
            switch (FlowEU)
            {
                case 0: break;
                case 1: Flow = Flow / 1000 * 60; break;
            }

            // A zero Interval or Flow with a positive Volume gives infinity, which clamps to
            // MaxValue.
            return (int)Math.Min(Math.Max((Volume / Flow / 3600) / Interval, MinValue), MaxValue);
        };

    }
}
