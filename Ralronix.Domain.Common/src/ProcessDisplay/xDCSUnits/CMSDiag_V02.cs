/*
 * CMSDiagV02_Details holds the same named condition doubles as CMSDiag_Details, with Temperature,
 * a different set of Par values, a single TemperAlmLim and ParDiagSigma. It has one set of X, Y
 * and Z alarms, QBad, AlarmDelay and int Act fields, but no Alarm2 flags, CorrectiveTask or
 * SamplNr. CMSDiagV02_Status keeps StatusNr, the three alarms and QBad. Both are plain property
 * holders.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSUnits
{
    public class CMSDiagV02_Details
    {
        /// <summary>
        /// Doubles start as NaN so an unfilled value is not read as 0; check with double.IsNaN.
        /// </summary>
        public double WrongOperation { get; set; } = double.NaN;
        public double Resonance { get; set; } = double.NaN;
        public double Misalignment { get; set; } = double.NaN;
        public double Eccentricity { get; set; } = double.NaN;
        public double TransmissionStress { get; set; } = double.NaN;
        public double Looseness { get; set; } = double.NaN;
        public double WrongRotation { get; set; } = double.NaN;
        public double Unbalance { get; set; } = double.NaN;
        public double ImproperSpeed { get; set; }  = double.NaN;
        public double WornBearing { get; set; } = double.NaN;
        public double FaultLubrication { get; set; } = double.NaN;
        public double UnstableFoundation { get; set; } = double.NaN;
        public double AbnormalEndThrust { get; set; } = double.NaN;
        public double ExtSourceVibration { get; set; } = double.NaN;
        public double DirtInBearing { get; set; } = double.NaN;
        public double Temperature { get; set; } = double.NaN;
        public double ParOverallVel { get; set; } = double.NaN;
        public double ParOverallAcc { get; set; } = double.NaN;
        public double ParNFB1 { get; set; } = double.NaN;
        public double ParEnvelope { get; set; } = double.NaN;
        public double ParCrestFactor { get; set; } = double.NaN;
        public double TemperAlmLim { get; set; } = double.NaN;
        public double ParDiagSigma { get; set; } = double.NaN;
        public bool Alarm1X { get; set; }
        public bool Alarm1Y { get; set; }
        public bool Alarm1Z { get; set; }
        /// <summary>
        /// StatusNr starts at -1 in both classes, as in CMSDiag.
        /// </summary>
        public int StatusNr { get; set; } = -1;
        public bool QBad { get; set; }
        /// <summary>
        /// AlarmDelay and the Act fields that follow are ints with no initializer, so each starts
        /// at 0.
        /// </summary>
        public int AlarmDelay { get; set; }
        public int OverallVelAct { get; set; }
        public int OverallAccAct { get; set; }
        public int NFB1Act { get; set; }
        public int EnvelopeAct { get; set; }
        public int CrestFactorAct { get; set; }
        public int TemperatureAct { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class CMSDiagV02_Status
    {
        public int StatusNr { get; set; } = -1;
        public bool Alarm1X { get; set; }
        public bool Alarm1Y { get; set; }
        public bool Alarm1Z { get; set; }
        public bool QBad { get; set; }
    }
}
