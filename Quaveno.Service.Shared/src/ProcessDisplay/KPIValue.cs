/*
 * Wraps a single control-performance KPI figure together with the CPA type it was taken from, and
 * notifies on changes. The factory picks one of the three figures in the assessment's own KPIValue
 * according to the requested type.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    using System.Diagnostics;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;
    using Quaveno.Service.Shared.ControlPerformanceAssessment;

    public class KPIValue : PropertyChangedNotifier
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CPATypes cpaType;

        [DataMember]
        public CPATypes CPAType
        {
            get => this.cpaType;

            set
            {
                if (this.cpaType == value)
                {
                    return;
                }

                this.cpaType = value;
                this.OnPropertyChanged(nameof(this.CPAType));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? kpiValue;

        [DataMember]
        public float? Value
        {
            get => this.kpiValue;

            set
            {
                // Nullable equality treats two nulls as equal and a null and a number as
                // different. Clearing an already empty value therefore raises nothing.
                if (this.Value.Equals(value))
                {
                    return;
                }

                this.kpiValue = value;
                this.OnPropertyChanged(nameof(this.Value));
            }
        }

        /// <summary>
        /// The parameter has to be fully qualified because it shares this class's simple name.
        /// </summary>
        public static KPIValue CreateFromCpaKpi(CPATypes type, Quaveno.Service.Shared.ControlPerformanceAssessment.KPIValue originalValue)
        {
            var result = new KPIValue();

            // A type other than Automatic, Ideal or Advanced matches no case and leaves Value
            // null. CPAType is still set afterwards.
            switch (type)
            {
                case CPATypes.Automatic:
                    result.Value = originalValue.Auto;
                    break;
                case CPATypes.Ideal:
                    result.Value = originalValue.Ideal;
                    break;
                case CPATypes.Advanced:
                    result.Value = originalValue.AdvancedProcessControl;
                    break;
            }

            result.CPAType = type;

            return result;
        }
    }
}
