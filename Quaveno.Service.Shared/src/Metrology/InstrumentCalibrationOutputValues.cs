/*
 * Specializes InstrumentValues for output results and offers an Empty starting point.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    [JsonObject]
    [DataContract]
    public class InstrumentCalibrationOutputValues : InstrumentValues<InstrumentCalibrationOutputResult>
    {
        /// <summary>
        /// Every read builds a new object with fresh, all-null results in First through Fifth, so
        /// two callers never share or overwrite the same instance.
        /// </summary>
        public static InstrumentCalibrationOutputValues Empty
        {
            get
            {
                return new InstrumentCalibrationOutputValues
                {
                    First = new InstrumentCalibrationOutputResult(),
                    Second = new InstrumentCalibrationOutputResult(),
                    Third = new InstrumentCalibrationOutputResult(),
                    Fourth = new InstrumentCalibrationOutputResult(),
                    Fifth = new InstrumentCalibrationOutputResult()
                };
            }
        }
    }
}
