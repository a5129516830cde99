/*
 * Data contract for a KPI card that carries a tag's identity, area, numeric mode and ideal flag.
 * It also has two display texts that are derived from those values rather than sent over the wire.
 */
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [DataContract]
    public class KPIExpandableCards
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Area { get; set; }
        [DataMember]
        public int ModeStatus { get; set; }
        [DataMember]
        public bool IsIdeal { get; set; }

        /// <summary>
        /// Derived on read from ModeStatus: 0 to 3 map to out of service, manual, automatic and
        /// cascade, and any other value, such as 7, yields the undefined text.
        /// </summary>
        [IgnoreDataMember]
        public string ModeDescription
        {
            get
            {
                if (ModeStatus == 0)
                    return Strings.OutOfService;
                else if (ModeStatus == 1)
                    return Strings.Manual;
                else if (ModeStatus == 2)
                    return Strings.Automatic;
                else if (ModeStatus == 3)
                    return Strings.Cascade;
                else
                    return Strings.Undefined;
            }
        }

        /// <summary>
        /// Out of service wins over the flag, so ModeStatus 0 with IsIdeal true still gives the
        /// out-of-service text.
        /// </summary>
        [IgnoreDataMember]
        public string IdealModeDescription
        {
            get
            {
                if (ModeStatus == 0)
                    return Strings.OutOfService;
                else if (IsIdeal)
                    return Strings.Ideal;
                else
                    return Strings.NotIdeal;
            }
        }
    }
    
}
