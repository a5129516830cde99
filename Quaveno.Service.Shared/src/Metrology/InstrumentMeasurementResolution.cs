using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology
{
    /// <summary>
    /// Resolution of a measurement, a decimal step paired with its unit of measure.
    /// </summary>
    [DataContract]
    public class InstrumentMeasurementResolution : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int geu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gev;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gew;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal gex;

        [DataMember]
        public int ID
        {
            get => geu;
            set
            {
                if (geu == value) return;

                geu = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        [DataMember]
        public int UnitOfMeasureID
        {
            get => gev;
            set
            {
                if (gev == value) return;

                gev = value;
                OnPropertyChanged(nameof(UnitOfMeasureID));
            }
        }
        [DataMember]
        public string UnitOfMeasure
        {
            get => gew;
            set
            {
                // Unit name is compared ordinally, so a change of case alone raises a
                // notification.
                if (string.Equals(gew, value, System.StringComparison.Ordinal)) return;

                gew = value;
                OnPropertyChanged(nameof(UnitOfMeasure));
            }
        }
        /// <summary>
        /// Decimal equality ignores scale, so 0.10 replacing 0.1 raises no notification and keeps
        /// the old scale.
        /// </summary>
        [DataMember]
        public decimal Value
        {
            get => gex;
            set
            {
                if (decimal.Equals(gex, value)) return;

                gex = value;
                OnPropertyChanged(nameof(Value));
            }
        }
    }
}
