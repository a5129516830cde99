/*
 * Target values held as nullable decimals; Empty returns a new, unset instance on each read, so
 * callers never share one.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    [JsonObject]
    [DataContract]
    public class InstrumentCalibrationTargetValues : InstrumentValues<decimal?>
    {
        public static InstrumentCalibrationTargetValues Empty
        {
            get { return new InstrumentCalibrationTargetValues(); }
        }
    }
}
