/*
 * MotSel2_Details holds WSP, the mode, fault and alarm flags, the On, Run1, Run2, Both, Prio1Act
 * and ChngOn flags, the r and p flags and the historical tag settings for one MotSel2 object.
 * MotSel2_Status keeps StatusNr and a subset of the flags. No logic joins them.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSUnits
{
    public class MotSel2_Details
    {
        /// <summary>
        /// WSP starts as NaN so an unfilled value is not read as 0.
        /// </summary>
        public double WSP { get; set; } = double.NaN;
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Forced { get; set; }
        public bool Fault { get; set; }
        public bool Alarm { get; set; }
        public bool On { get; set; }
        public bool Run1 { get; set; }
        public bool Run2 { get; set; }
        public bool mBypIL_ { get; set; }
        public bool Both { get; set; }
        public bool Prio1Act { get; set; }
        public bool ChngOn { get; set; }
        public bool rOn { get; set; }
        public bool rOff { get; set; }
        public bool pOn { get; set; }
        public bool pOff { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class MotSel2_Status
    {
        /// <summary>
        /// StatusNr starts at int.MinValue here but at 0 in MotSel2_Details.
        /// </summary>
        public int StatusNr { get; set; } = int.MinValue;
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Forced { get; set; }
        public bool Fault { get; set; }
        public bool Alarm { get; set; }
        public bool On { get; set; }
        public bool Run1 { get; set; }
        public bool Run2 { get; set; }
        public bool mBypIL_ { get; set; }
    }
}
