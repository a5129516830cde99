/*
 * Builds a derived tolerance set from an entered one by running the inherited computations.
 */
namespace Quaveno.Service.Shared.Metrology
{
    using Abstraction;
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class InstrumentMeasurementToleranceSet : InstrumentToleranceSet<InstrumentMeasurementTolerance>
    {
        public InstrumentMeasurementToleranceSet Compute() => Compute(this);

        public static InstrumentMeasurementToleranceSet Compute(InstrumentMeasurementToleranceSet o)
        {
            // Null throws ArgumentNullException naming ToleranceSet; the result is a new set
            // holding the six computed members, with any other inherited members left at their
            // defaults.
            if (o == null) throw new ArgumentNullException("ToleranceSet");

            return new InstrumentMeasurementToleranceSet
            {
                TER = o.ComputeTER(),
                TUR = o.ComputeTUR(),
                Q = o.ComputeQ(),
                DU = o.ComputeTolerance(it => it.DU),
                FS = o.ComputeTolerance(it => it.FS),
                M = o.ComputeTolerance(it => it.M),
            };
        }
    }
}
