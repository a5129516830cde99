/*
 * Two data holders describe one ASigIn object at two levels of detail. ASigIn_Details carries the
 * full set of values, limits, delays and flags, together with the historical tag settings.
 * ASigIn_Status repeats a smaller subset under the same names. Neither class has behavior: a
 * caller fills the properties and others read them.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
    public class ASigIn_Details
    {
        /// <summary>
        /// Double properties start as NaN rather than 0, so a value that was never filled stays
        /// distinguishable from a real zero; any comparison with NaN is false, so test with
        /// double.IsNaN.
        /// </summary>
        public double PV { get; set; } = double.NaN;
        public double PVRngMax { get; set; } = double.NaN;
        public double PVRngMin { get; set; } = double.NaN;
        public double HiHiLim { get; set; } = double.NaN;
        public double HiLim { get; set; } = double.NaN;
        public double LoLim { get; set; } = double.NaN;
        public double LoLoLim { get; set; } = double.NaN;
        public double HiHiAlmLim { get; set; } = double.NaN;
        public double HiAlmLim { get; set; } = double.NaN;
        public double LoAlmLim { get; set; } = double.NaN;
        public double LoLoAlmLim { get; set; } = double.NaN;
        public double qSbsPV { get; set; } = double.NaN;
        public double tFilter { get; set; } = double.NaN;
        public double tHiHiAlmDel { get; set; } = double.NaN;
        public double tHiAlmDel { get; set; } = double.NaN;
        public double tLoAlmDel { get; set; } = double.NaN;
        public double tLoLoAlmDel { get; set; } = double.NaN;
        public double Hyst { get; set; } = double.NaN;
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Ext { get; set; }
        public bool Forced { get; set; }
        public bool Fault { get; set; }
        public bool Alarm { get; set; }
        public bool SignalQualityBad { get; set; }
        public int HistoricalTagId { get; set; }
        public bool HistoricalEnable { get; set; } = false;
    }

    public class ASigIn_Status
    {
        public int StatusNr { get; set; }
        public bool Man { get; set; }
        public bool Ext { get; set; }
        public bool Forced { get; set; }
        public bool Fault { get; set; }
        public bool Alarm { get; set; }
        /// <summary>
        /// These four limits have no initializer and start at 0.0, not at NaN as they do in
        /// ASigIn_Details.
        /// </summary>
        public double HiHiLim { get; set; }
        public double HiLim { get; set; }
        public double LoLim { get; set; }
        public double LoLoLim { get; set; }
        public double PV { get; set; } = double.NaN;
        public double PVRngMax { get; set; } = double.NaN;
        public double PVRngMin { get; set; } = double.NaN;
    }
}
