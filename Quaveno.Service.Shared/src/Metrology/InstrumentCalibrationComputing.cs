/*
 * Specializes InstrumentValues for InstrumentCalibrationComputingValues and adds no members of its
 * own.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentCalibrationComputing : InstrumentValues<InstrumentCalibrationComputingValues>
    {

    }
}
