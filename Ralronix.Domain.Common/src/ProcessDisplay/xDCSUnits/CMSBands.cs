/*
 * CMSBands_Details carries X, Y and Z mean and standard-deviation figures, temperature values and
 * limits, alarm and quality flags and a sample count for one CMSBands object. CMSBands_Status
 * keeps only StatusNr and the flags. Both are plain property holders.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSUnits
{
    public class CMSBands_Details
    {
        /// <summary>
        /// The doubles start as NaN so an unfilled figure is not read as 0; test with double.IsNaN.
        /// </summary>
        public double OVRNonSyncXMean { get; set; } = double.NaN;
        public double OVRNonSyncYMean { get; set; } = double.NaN;
        public double OVRNonSyncZMean { get; set; } = double.NaN;
        public double OVRNonSyncXStDev { get; set; } = double.NaN;
        public double OVRNonSyncYStDev { get; set; } = double.NaN;
        public double OVRNonSyncZStDev { get; set; } = double.NaN;
        public double TemperMean { get; set; } = double.NaN;
        public double TemperHiHiAlmLim { get; set; } = double.NaN;
        public double TemperHiAlmLim { get; set; } = double.NaN;
        public double ParStDev { get; set; } = double.NaN;
        /// <summary>
        /// StatusNr and SamplNr start at 0.
        /// </summary>
        public int StatusNr { get; set; }
        public bool AlarmX { get; set; }
        public bool AlarmY { get; set; }
        public bool AlarmZ { get; set; }
        public bool CorrectiveTask { get; set; }
        public bool QBad { get; set; }
        public int SamplNr { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class CMSBands_Status
    {
        public int StatusNr { get; set; }
        public bool AlarmX { get; set; }
        public bool AlarmY { get; set; }
        public bool AlarmZ { get; set; }
        public bool CorrectiveTask { get; set; }
        public bool QBad { get; set; }
    }
}
