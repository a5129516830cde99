/*
 * BSigIn_Details holds the full state and settings of one BSigIn object, and BSigIn_Status holds a
 * subset of its flags and StatusNr; both are plain property holders with no logic.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
    public class BSigIn_Details
    {
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Forced { get; set; }
        public bool Alarm { get; set; }
        public bool mBypIL_ { get; set; }
        public bool iBSig { get; set; }
        public bool oBSig { get; set; }
        public bool AlmPos { get; set; }
        /// <summary>
        /// Unlike the doubles in the ASig classes, tAlmDel has no NaN initializer and starts at
        /// 0.0.
        /// </summary>
        public double tAlmDel { get; set; }
        public bool rOn { get; set; }
        public bool pOn { get; set; }
        public bool rOff { get; set; }
        public bool pOff { get; set; }
        public bool SignalQualityBad { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class BSigIn_Status
    {
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Forced { get; set; }
        public bool Alarm { get; set; }
        public bool mBypIL_ { get; set; }
        public bool iBSig { get; set; }
        public bool oBSig { get; set; }
        /// <summary>
        /// StatusNr starts at int.MinValue here but at 0 in BSigIn_Details.
        /// </summary>
        public int StatusNr { get; set; } = int.MinValue;
    }
}
