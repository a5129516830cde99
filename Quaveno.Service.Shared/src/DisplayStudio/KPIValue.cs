/*
 * Holds one control-performance KPI value together with its CPA type, and raises change
 * notifications for both. CreateFromCpaKpi builds an instance by taking, from a
 * ControlPerformanceAssessment.KPIValue, the one field that matches the requested type.
 */
using Ralronix.Domain.Common;

using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// KPI Values for a CPA-Type
    /// </summary>
    public class KPIValue : PropertyChangedNotifier
    {
        CPATypes type;
        /// <summary>
        /// Type of CPA
        /// </summary>
        [DataMember]
        public CPATypes CPAType
        {
            get => type;
            set
            {
                if (type == value) return;
                type = value;
                OnPropertyChanged("CPAType");
            }
        }

        float? value;
        /// <summary>
        /// Value of the KPI
        /// </summary>
        [DataMember]
        public float? Value
        {
            get => this.value;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against a number as
                // different. For example, going from null to 0.5 notifies, but setting null again
                // does not.
                if (Nullable.Equals(Value, value)) return;
                this.value = value;
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Creates an instance from the CPA-KPI
        /// </summary>
        /// <param name="type"></param>
        /// <param name="originalValue"></param>
        /// <returns></returns>
        public static KPIValue CreateFromCpaKpi(CPATypes type, ControlPerformanceAssessment.KPIValue originalValue)
        {
            KPIValue kpi = new KPIValue();

            // Automatic maps to Auto, Ideal to Ideal and Advanced to AdvancedProcessControl. Any
            // other type leaves Value null but still records the type.
            switch (type)
            {
                case CPATypes.Automatic:
                    kpi.Value = originalValue.Auto;
                    break;

                case CPATypes.Ideal:
                    kpi.Value = originalValue.Ideal;
                    break;

                case CPATypes.Advanced:
                    kpi.Value = originalValue.AdvancedProcessControl;
                    break;
            }
            kpi.CPAType = type;

            return kpi;
        }
    }
}
