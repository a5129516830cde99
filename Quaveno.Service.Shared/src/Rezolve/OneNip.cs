/*
 * Carries one nip's settings as a flat data contract with non-nullable members. ConvertUnit
 * rewrites the load, sheet temperature and thickness values in place, using factors from an
 * IConvertUnit, after changing a zero Units to 3.
 */
using Quaveno.Service.Shared.Rezolve.Interfaces;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Rezolve
{
    [DataContract]
    public class OneNip
    {
        [DataMember]
        public int ConfigurationId { get; set; }
        [DataMember]
        public int NipNum { get; set; }
        [DataMember]
        public float LineLoad { get; set; }
        [DataMember]
        public double MaxLineLoad { get; set; }
        [DataMember]
        public double SheetTemp { get; set; }
        [DataMember]
        public double ActualDrynessOut { get; set; }
        [DataMember]
        public int SoftRoll { get; set; }
        [DataMember]
        public int Runtype { get; set; }
        [DataMember]
        public int Units { get; set; }
        [DataMember]
        public float RecommendRangeLow { get; set; }
        [DataMember]
        public float RecommendRangeHigh { get; set; }
        [DataMember]
        public double MinThickness { get; set; }
        [DataMember]
        public double MaxThickness { get; set; }
        [DataMember]
        public double HydFactTop { get; set; }
        [DataMember]
        public double HydFactBott { get; set; }
        [DataMember]
        public bool OverrideHydTop { get; set; }
        [DataMember]
        public bool OverrideHydBott { get; set; }

        /// <summary>
        /// Mutates this instance and keeps no record of having done so, so a second call scales
        /// again. RecommendRangeLow, RecommendRangeHigh and the HydFact members are left as they
        /// are.
        /// </summary>
        public void ConvertUnit(IConvertUnit convertUnit, int userUnits)
        {
            Units = Units == 0 ? 3 : Units;

            // The factor is narrowed to float first, so the double MaxLineLoad is scaled by the
            // float-rounded value too; for example, 0.1 becomes 0.100000001490116.
            var loadFact = (float)convertUnit.GetFact(userUnits, Units, convertUnit.Load);

            LineLoad *= loadFact;
            MaxLineLoad *= loadFact;

            // A SheetTemp of zero or below passes through unconverted.
            if (SheetTemp > 0)
            {
                SheetTemp = convertUnit.ConvertTempPM(SheetTemp, userUnits, Units);
            }

            // The thicknesses are lengths, so only the length factor scales them.
            double lengthFact = convertUnit.GetFact(userUnits, Units, convertUnit.Length);

            MinThickness *= lengthFact;
            MaxThickness *= lengthFact;
        }
    }
}
