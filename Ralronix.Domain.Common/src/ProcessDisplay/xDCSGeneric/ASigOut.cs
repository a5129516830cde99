/*
 * ASigOut_Details and ASigOut_Status are plain property holders for one ASigOut object. The first
 * has the full set of values, setpoint and ramp settings, limits and mode flags; the second has
 * the mode flags plus CV, its range and FBVal. Nothing here copies values between the two.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
    public class ASigOut_Details
    {
        /// <summary>
        /// Every double in both classes starts as NaN, so an unfilled value is not mistaken for 0;
        /// check it with double.IsNaN, since NaN compares unequal to everything.
        /// </summary>
        public double CV { get; set; } = double.NaN;
        public double CVRngMax { get; set; } = double.NaN;
        public double CVRngMin { get; set; } = double.NaN;
        public double FBVal { get; set; } = double.NaN;
        public double SP { get; set; } = double.NaN;
        public double mSP { get; set; } = double.NaN;
        public double SPMax { get; set; } = double.NaN;
        public double SPMin { get; set; } = double.NaN;
        public double CVMax { get; set; } = double.NaN;
        public double CVMin { get; set; } = double.NaN;
        public double SPRmpUp { get; set; } = double.NaN;
        public double SPRmpDn { get; set; } = double.NaN;
        public double CVRmpUp { get; set; } = double.NaN;
        public double CVRmpDn { get; set; } = double.NaN;
        public double DevLim { get; set; } = double.NaN;
        public double pFrcCV { get; set; } = double.NaN;
        /// <summary>
        /// StatusNr starts at 0 in both classes, and the bool flags start false.
        /// </summary>
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Ext { get; set; }
        public bool Forced { get; set; }
        public bool Alarm { get; set; }
        public bool mBypIL_ { get; set; }
        public bool mSim_ { get; set; }
        public bool SignalQualityBad { get; set; }
        public int HistoricalTagId { get; set; }
        /// <summary>
        /// The explicit false matches the bool default, so it changes nothing.
        /// </summary>
        public bool HistoricalEnable { get; set; } = false;
    }

    public class ASigOut_Status
    {
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Ext { get; set; }
        public bool Forced { get; set; }
        public bool Alarm { get; set; }
        public bool mBypIL_ { get; set; }
        public bool mSim_ { get; set; }
        public double CV { get; set; } = double.NaN;
        public double CVRngMax { get; set; } = double.NaN;
        public double CVRngMin { get; set; } = double.NaN;
        public double FBVal { get; set; } = double.NaN;
    }
}
