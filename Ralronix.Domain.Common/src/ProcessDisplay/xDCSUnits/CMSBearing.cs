/*
 * CMSBearing_Details holds per-axis mean and standard-deviation figures, the Par values, per-axis
 * alarm flags, QBad and a sample count for one CMSBearing object. CMSBearing_Status keeps only
 * StatusNr, the three alarm flags and QBad. Neither class has logic.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSUnits
{
    public class CMSBearing_Details
    {
        /// <summary>
        /// Each double starts as NaN, so a figure never filled stays apart from a real zero;
        /// compare with double.IsNaN, not ==.
        /// </summary>
        public double NFB1XMean { get; set; } = double.NaN;
        public double NFB1YMean { get; set; } = double.NaN;
        public double NFB1ZMean { get; set; } = double.NaN;
        public double NFB1XStDev { get; set; } = double.NaN;
        public double NFB1YStDev { get; set; } = double.NaN;
        public double NFB1ZStDev { get; set; } = double.NaN;
        public double DemFullSpectXMean { get; set; } = double.NaN;
        public double DemFullSpectYMean { get; set; } = double.NaN;
        public double DemFullSpectZMean { get; set; } = double.NaN;
        public double ParNFB1 { get; set; } = double.NaN;
        public double ParDemFullSpect { get; set; } = double.NaN;
        public double ParCrestFactor { get; set; } = double.NaN;
        /// <summary>
        /// StatusNr starts at 0 in both classes, unlike the -1 used by the CMSDiag types.
        /// </summary>
        public int StatusNr { get; set; }
        public bool AlarmX { get; set; }
        public bool AlarmY { get; set; }
        public bool AlarmZ { get; set; }
        public bool QBad { get; set; }
        public int SamplNr { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class CMSBearing_Status
    {
        public int StatusNr { get; set; }
        public bool AlarmX { get; set; }
        public bool AlarmY { get; set; }
        public bool AlarmZ { get; set; }
        public bool QBad { get; set; }
    }
}
