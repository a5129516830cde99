/*
 * Groups the input, output and target values of one reading as plain virtual properties that stay
 * null until assigned.
 */
namespace Quaveno.Service.Shared.Metrology
{
    public class InstrumentCalibrationReading
    {
        public virtual InstrumentCalibrationValues InputValues { get; set; }

        public virtual InstrumentCalibrationOutputValues OutputValues { get; set; }

        public virtual InstrumentCalibrationTargetValues TargetValues { get; set; }
    }
}
