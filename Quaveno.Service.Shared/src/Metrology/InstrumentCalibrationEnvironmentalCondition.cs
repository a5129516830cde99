/*
 * Holds optional Temperature and Humidity values, either of which may be null; assigning them
 * raises no change notification.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    public class InstrumentCalibrationEnvironmentalCondition
    {
        [DataMember]
        public decimal? Temperature { get; set; }

        [DataMember]
        public decimal? Humidity { get; set; }
    }
}
