/*
 * Holds five calibration target results plus a tolerance, exposing the tolerance flags as text.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    [JsonObject]
    public class InstrumentCalibrationTargetValues : InstrumentValues<InstrumentCalibrationTargetResult>
	{
		/// <summary>
		/// Builds a new instance on each access with every result and the tolerance allocated, so
		/// callers can fill it without null checks.
		/// </summary>
		public static InstrumentCalibrationTargetValues Empty
			=> new InstrumentCalibrationTargetValues
			{
				First = new InstrumentCalibrationTargetResult(),
				Second = new InstrumentCalibrationTargetResult(),
				Third = new InstrumentCalibrationTargetResult(),
				Fourth = new InstrumentCalibrationTargetResult(),
				Fifth = new InstrumentCalibrationTargetResult(),
				Tolerance = new InstrumentCalibrationTargetTolerance()
			};

        public virtual InstrumentCalibrationTargetTolerance Tolerance { get; set; }

		/// <summary>
		/// Gives "A" only when Tolerance is set and its flag is true; otherwise "N".
		/// </summary>
		public string Et { get => Tolerance != null && Tolerance.Et ? "A" : "N"; }

        public string Ut { get => Tolerance != null && Tolerance.Ut ? "A" : "N"; }

        public string MPE { get => Tolerance != null && Tolerance.MPE ? "A" : "N"; }
    }
}
