/*
 * Concrete tolerance type for measurements, adding nothing to InstrumentTolerance.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    using Abstraction;

    [DataContract]
    public class InstrumentMeasurementTolerance : InstrumentTolerance
    {
        
    }
}
