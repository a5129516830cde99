/*
 * Concrete measurement range; interpolation and width come from InstrumentRange.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    using Abstraction;

    [DataContract]
    public class InstrumentMeasurementRange : InstrumentRange
    {
        
    }
}
