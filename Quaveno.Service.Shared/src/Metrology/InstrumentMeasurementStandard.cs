using Ralronix.Domain.Common;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.Metrology
{
    /// <summary>
    /// Link row joining a standard instrument to the measurement it is used for.
    /// </summary>
    [DataContract]
    public class InstrumentMeasurementStandard : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gey;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gez;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gfa;

        [DataMember]
        public int ID
        {
            get => gey;
            set
            {
                if (gey == value) return;

                gey = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Identifier of the instrument acting as the standard.
        /// </summary>
        [DataMember]
        public int InstrumentID
        {
            get => gez;
            set
            {
                if (gez == value) return;

                gez = value;
                OnPropertyChanged(nameof(InstrumentID));
            }
        }

        /// <summary>
        /// Identifier of the InstrumentMeasurement this standard belongs to.
        /// </summary>
        [DataMember]
        public int InstrumentMeasurementID
        {
            get => gfa;
            set
            {
                if (gfa == value) return;

                gfa = value;
                OnPropertyChanged(nameof(InstrumentMeasurementID));
            }
        }
    }
}
