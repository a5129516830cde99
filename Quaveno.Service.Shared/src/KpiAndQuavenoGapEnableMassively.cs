/*
 * Carries one set of KPI and interpolation settings for every id in Ids. The byte fields hold 0 to
 * 255, and InterpolationInterval holds −32768 to 32767.
 */
namespace Quaveno.Service.Shared
{
    using System;

    public class KpiAndQuavenoGapEnableMassively
    {
        public int[] Ids
        {
            get; set;
        }

        public byte KPIType
        {
            get; set;
        }

        public byte TriggerInterval
        {
            get; set;
        }

        public byte DataInterval
        {
            get; set;
        }

        public Int16 InterpolationInterval
        {
            get; set;
        }

        public byte InterpolationType
        {
            get; set;
        }

        public int EnableOrDisable
        {
            get; set;
        }
    }
}
