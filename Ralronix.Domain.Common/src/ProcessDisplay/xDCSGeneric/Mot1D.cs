/*
 * Mot1D_Details holds the full set of flags and the iCurr value for one Mot1D object, together
 * with the historical tag settings. Mot1D_Status holds a subset of those names. Neither class has
 * logic, and nothing here copies between them.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
    public class Mot1D_Details
    {
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Local { get; set; }
        public bool Forced { get; set; }
        public bool Fault { get; set; }
        public bool Alarm { get; set; }
        public bool mBypIL_ { get; set; }
        public bool mSim_ { get; set; }
        /// <summary>
        /// iCurr starts at 0.0 here but at NaN in Mot1D_Status, so an unfilled Details value reads
        /// as zero.
        /// </summary>
        public double iCurr { get; set; }
        public bool CurrHi { get; set; }
        public bool Run { get; set; }
        public bool oOn { get; set; }
        public bool iMCCOk { get; set; }
        public bool iFieldOk { get; set; }
        public bool iDeviceOk { get; set; }
        public bool iFBOn { get; set; }
        public bool iLoc { get; set; }
        public bool iLocOn { get; set; }
        public bool FBOnErr { get; set; }
        public bool SignalQualityBad { get; set; }
        public bool rOn { get; set; }
        public bool rOff { get; set; }
        public bool pOn { get; set; }
        public bool pOff { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class Mot1D_Status
    {
        /// <summary>
        /// StatusNr starts at int.MinValue here but at 0 in Mot1D_Details.
        /// </summary>
        public int StatusNr { get; set; } = int.MinValue;
        public bool Man { get; set; }
        public bool Auto { get; set; }
        public bool Local { get; set; }
        public bool Forced { get; set; }
        public bool Fault { get; set; }
        public bool Alarm { get; set; }
        public bool mBypIL_ { get; set; }
        public bool mSim_ { get; set; }
        public double iCurr { get; set; } = double.NaN;
        /// <summary>
        /// False is already the bool default, so this initializer changes nothing.
        /// </summary>
        public bool CurrHi { get; set; } = false;
    }
}
