/*
 * Holds a set of pending setting changes in which each choice is a key/text pair, and Key -1 (the
 * shared KeepCurrentOption) means the existing value stays as it is. The two check methods compare
 * only the Keys against that sentinel and stop at the first mismatch.
 * AllConfigurationsInDefaultValue runs AllDimensionsInDefaultValue first and then tests the
 * remaining pairs and two update flags. The class carries the PropertyChanged library's attribute
 * and also raises PropertyChanged by hand in two setters.
 */
using Quaveno.Service.Shared.Core;
using PropertyChanged;
using System.Collections.Generic;
using System.ComponentModel;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [AddINotifyPropertyChangedInterface]
    public class MassUpdateConfigurations : IMassUpdateConfigurations, INotifyPropertyChanged
    {
        /// <summary>
        /// Sentinel for "no change". Only its Key, -1, is ever compared here, so any pair with Key
        /// -1 counts as keep-current whatever its text.
        /// </summary>
        public static readonly KeyValuePair<int, string> KeepCurrentOption = new KeyValuePair<int, string>(-1, GalraTec.Strings.KeepCurrent);

        private KeyValuePair<int, string> _PVSubArea;

        private KeyValuePair<int, string> _PVProcessSubGroup;

        public event PropertyChangedEventHandler PropertyChanged;

        public KeyValuePair<int, string> PVArea { get; set; }

        /// <summary>
        /// Uses a backing field so the setter can raise PropertyChanged after storing the new
        /// value. The property name comes from nameof, so a rename stays in step.
        /// </summary>
        public KeyValuePair<int, string> PVSubArea
        {
            get => _PVSubArea;
            set
            {
                _PVSubArea = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PVSubArea)));
            }
        }

        public KeyValuePair<int, string> PVProcessGroup { get; set; }

        /// <summary>
        /// Same pattern as PVSubArea: the value is stored first, then listeners are told through
        /// PropertyChanged.
        /// </summary>
        public KeyValuePair<int, string> PVProcessSubGroup
        {
            get => _PVProcessSubGroup;
            set
            {
                _PVProcessSubGroup = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PVProcessSubGroup)));
            }
        }

        public KeyValuePair<int, string> PVDimension1 { get; set; }

        public KeyValuePair<int, string> PVDimension2 { get; set; }

        public KeyValuePair<int, string> PVDimension3 { get; set; }

        public KeyValuePair<int, string> PVDimension4 { get; set; }

        public KeyValuePair<int, string> PVDimension5 { get; set; }

        public KeyValuePair<int, string> PVProductionImpact { get; set; }

        public KeyValuePair<int, string> PVCostImpact { get; set; }

        public KeyValuePair<int, string> PVQualityImpact { get; set; }

        public KeyValuePair<int, string> PVSafetyImpact { get; set; }

        public KeyValuePair<int, string> PVEnvironmentalImpact { get; set; }

        public KeyValuePair<int, string> TargetDirection { get; set; }

        public KeyValuePair<int, string> AdvancedProcessControl { get; set; }

        public KeyValuePair<int, string> IdealModeType { get; set; }

        public KeyValuePair<int, string> ControlSystem { get; set; }

        public KeyValuePair<int, string> EnableControllerParametersLog { get; set; }


        public KeyValuePair<int, string> EnableSetPointChangeLog { get; set; }

        public KeyValuePair<int, string> EnableOutputChangeLog { get; set; }

        public KeyValuePair<int, string> ProcessModel { get; set; }

        public KeyValuePair<int, string> ProcessType { get; set; }

        public KeyValuePair<int, string> PreProcessingMode { get; set; }

        public KeyValuePair<int, string> ConsolidationMode { get; set; }

        public KeyValuePair<int, string> IaeMode { get; set; }

        /// <summary>
        /// Decides whether MinRangeToCalculateKPI counts as a change.
        /// AllConfigurationsInDefaultValue reads only this flag and never the range value itself.
        /// </summary>
        public bool UpdateMinRangeKPI { get; set; }

        public double MinRangeToCalculateKPI { get; set; }

        public KeyValuePair<int, string> CalculateKPI { get; set; }

        /// <summary>
        /// Gates ExternalVariableId and the two limits. The default check tests only this flag, so
        /// a set Id with the flag false still counts as no change.
        /// </summary>
        public bool UpdateExternalVariable { get; set; }

        public int? ExternalVariableId { get; set; }

        public float ExternalVariableMinLimit { get; set; }

        public float ExternalVariableMaxLimit { get; set; }

        public KeyValuePair<int, string> OutputNotOperationalCondition { get; set; }

        /// <summary>
        /// Returns true only when all fourteen area, group, dimension and impact pairs have Key -1.
        /// A pair that was never assigned holds the struct default Key 0. For example, setting only
        /// PVArea to KeepCurrentOption still returns false at the PVSubArea check, so callers must
        /// seed every pair with KeepCurrentOption.
        /// </summary>
        public bool AllDimensionsInDefaultValue()
        {
            if (this.PVArea.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVSubArea.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVProcessGroup.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVProcessSubGroup.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVDimension1.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVDimension2.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVDimension3.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVDimension4.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVDimension5.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVProductionImpact.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVCostImpact.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVQualityImpact.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVSafetyImpact.Key != KeepCurrentOption.Key)
                return false;
            if (this.PVEnvironmentalImpact.Key != KeepCurrentOption.Key)
                return false;
            return true;
        }

        /// <summary>
        /// True only when nothing would change: the dimension check passes, fourteen further pairs
        /// have Key -1, and both update flags are false. Any single mismatch returns false at once.
        /// </summary>
        public bool AllConfigurationsInDefaultValue()
        {
            if (!AllDimensionsInDefaultValue())
                return false;
            if (this.TargetDirection.Key != KeepCurrentOption.Key)
                return false;
            if (this.AdvancedProcessControl.Key != KeepCurrentOption.Key)
                return false;
            if (this.IdealModeType.Key != KeepCurrentOption.Key)
                return false;
            if (this.ControlSystem.Key != KeepCurrentOption.Key)
                return false;
            if (this.EnableControllerParametersLog.Key != KeepCurrentOption.Key)
                return false;
            if (this.EnableSetPointChangeLog.Key != KeepCurrentOption.Key)
                return false;
            if (this.EnableOutputChangeLog.Key != KeepCurrentOption.Key)
                return false;
            if (this.ProcessModel.Key != KeepCurrentOption.Key)
                return false;
            if (this.ProcessType.Key != KeepCurrentOption.Key)
                return false;
            if (this.PreProcessingMode.Key != KeepCurrentOption.Key)
                return false;
            if (this.ConsolidationMode.Key != KeepCurrentOption.Key)
                return false;
            if (this.IaeMode.Key != KeepCurrentOption.Key)
                return false;
            // The bool flags stand in for their values. A true flag means that value is meant to
            // be written, so it counts as a change even if the value is unchanged.
            if (this.UpdateMinRangeKPI == true)
                return false;
            if (this.CalculateKPI.Key != KeepCurrentOption.Key)
                return false;
            if (this.UpdateExternalVariable == true)
                return false;
            if (this.OutputNotOperationalCondition.Key != KeepCurrentOption.Key)
                return false;
            return true;
        }
    }
}
