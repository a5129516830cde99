/*
 * Calibration values built by implicit conversion from measurement values. A null source gives
 * null, and First through Fifth are copied unchanged.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    [JsonObject]
    public class InstrumentCalibrationValues : InstrumentValues
    {
        public static implicit operator InstrumentCalibrationValues(InstrumentMeasurementValues values) => values is null ? default : new InstrumentCalibrationValues
        {
            First = values.First,
            Second = values.Second,
            Third = values.Third,
            Fourth = values.Fourth,
            Fifth = values.Fifth
        };
    }
}
