using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentCalibrationCalculationSet
    {
        [DataMember]
        public InstrumentCalibrationComputing BeforeAdjustment { get; set; }

        [DataMember]
        public InstrumentCalibrationComputing AfterAdjustment { get; set; }

        /// <summary>
        /// A read-only view; the setter discards any incoming value, so incoming data sets
        /// this only through the two properties above.
        /// </summary>
        [DataMember]
        public IEnumerable<InstrumentCalibrationComputing> Adjustments
        {
            // Always yields exactly two items, before then after adjustment, and passes either one
            // through even when it is null.
            get { yield return BeforeAdjustment; yield return AfterAdjustment; }
            private set { }
        }
    }
}
