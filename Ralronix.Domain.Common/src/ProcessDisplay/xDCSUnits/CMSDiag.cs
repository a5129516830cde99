/*
 * CMSDiag_Details holds one double per named condition, such as Misalignment or WornBearing, plus
 * the Par settings and temperature limits. It also has two sets of X, Y and Z alarm flags,
 * CorrectiveTask, QBad and a sample count. CMSDiag_Status keeps StatusNr and the flags only. Both
 * classes are plain property holders, and nothing here copies values between them.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSUnits
{
    public class CMSDiag_Details
    {
        /// <summary>
        /// The condition values and settings start as NaN, so a value never filled cannot be
        /// mistaken for a real 0; use double.IsNaN to test it.
        /// </summary>
        public double WrongOperation { get; set; } = double.NaN;
        public double Resonance { get; set; } = double.NaN;
        public double Misalignment { get; set; }  = double.NaN;
        public double Eccentricity { get; set; } = double.NaN;
        public double TransmissionStress { get; set; } = double.NaN;
        public double Looseness { get; set; } = double.NaN;
        public double WrongRotation { get; set; } = double.NaN;
        public double Unbalance { get; set; } = double.NaN;
        public double ImproperSpeed { get; set; } = double.NaN;
        public double WornBearing { get; set; } = double.NaN;
        public double FaultLubrication { get; set; } = double.NaN;
        public double UnstableFoundation { get; set; } = double.NaN;
        public double AbnormalEndThrust { get; set; } = double.NaN;
        public double ExtSourceVibration { get; set; }  = double.NaN;
        public double DirtInBearing { get; set; } = double.NaN;
        public double BearingTemper { get; set; } = double.NaN;
        public double ParNFB1 { get; set; } = double.NaN;
        public double ParDemFullSpect { get; set; } = double.NaN;
        public double ParCrestFactor { get; set; } = double.NaN;
        public double TemperHiHiAlmLim { get; set; } = double.NaN;
        public double TemperHiAlmLim { get; set; } = double.NaN;
        public double ParStDev { get; set; } = double.NaN;
        /// <summary>
        /// The alarm flags come in two sets, Alarm1 and Alarm2, each with X, Y and Z, and all start
        /// false.
        /// </summary>
        public bool Alarm1X { get; set; }
        public bool Alarm1Y { get; set; }
        public bool Alarm1Z { get; set; }
        public bool Alarm2X { get; set; }
        public bool Alarm2Y { get; set; }
        public bool Alarm2Z { get; set; }
        public bool CorrectiveTask { get; set; }
        /// <summary>
        /// StatusNr starts at -1 in both CMSDiag classes, rather than at 0.
        /// </summary>
        public int StatusNr { get; set; } = -1;
        public bool QBad { get; set; }
        public int SamplNr { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class CMSDiag_Status
    {
        public int StatusNr { get; set; } = -1;
        public bool Alarm1X { get; set; }
        public bool Alarm1Y { get; set; }
        public bool Alarm1Z { get; set; }
        public bool Alarm2X { get; set; }
        public bool Alarm2Y { get; set; }
        public bool Alarm2Z { get; set; }
        public bool CorrectiveTask { get; set; }
        public bool QBad { get; set; }
    }
}
