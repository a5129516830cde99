/*
 * Calibration tolerance set converted from a measurement tolerance set by copying its six members.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Metrology
{
	public class InstrumentCalibrationToleranceSet : InstrumentToleranceSet<InstrumentCalibrationTolerance>
	{
        public static implicit operator InstrumentCalibrationToleranceSet(InstrumentMeasurementToleranceSet toleranceSet) => toleranceSet is null ? default : new InstrumentCalibrationToleranceSet
		{
			TER = toleranceSet.TER,
			TUR = toleranceSet.TUR,
			Q = toleranceSet.Q,
			DU = toleranceSet.DU,
			FS = toleranceSet.FS,
			M = toleranceSet.M
		};

        /// <summary>
        /// Never alters the set it is called on; it returns a new set in which each member is
        /// recomputed from the source.
        /// </summary>
        public InstrumentCalibrationToleranceSet Compute()
            => Compute(this);

        public static InstrumentCalibrationToleranceSet Compute(InstrumentCalibrationToleranceSet o)
        {
            // A null set throws ArgumentNullException with the parameter name "ToleranceSet".
            if (o is null)
                throw new ArgumentNullException("ToleranceSet");

            // DU, FS and M share one helper and differ only in the selector that picks each
            // member.
            return new InstrumentCalibrationToleranceSet
            {
                TER = o.ComputeTER(),
                TUR = o.ComputeTUR(),
                Q = o.ComputeQ(),
                DU = o.ComputeTolerance(it => it.DU),
                FS = o.ComputeTolerance(it => it.FS),
                M = o.ComputeTolerance(it => it.M)
            };
        }
    }
}
