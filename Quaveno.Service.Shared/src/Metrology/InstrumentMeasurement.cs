using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.Metrology
{
    /// <summary>
    /// Serializable instrument measurement; each setter raises OnPropertyChanged only when the
    /// value actually changes, so reassigning the same value never notifies.
    /// </summary>
    [DataContract]
    public class InstrumentMeasurement : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int gee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int geg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Instrument geh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementResolution gei;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementRangeSet gej;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementToleranceSet gek;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementToleranceSet gel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<Instrument> gem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? gen;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string geo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime gep;

        [DataMember]
        public int ID
        {
            get => gee;
            set
            {
                // Equality guard keeps change notification quiet on no-op assignments; removing it
                // would fire events for every write.
                if (gee == value) return;

                gee = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        [Required]
        public string Description
        {
            get => gef;
            set
            {
                // Ordinal comparison means a change in letter case counts as a change and raises a
                // notification.
                if (string.Equals(gef, value, StringComparison.Ordinal)) return;

                gef = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        [DataMember]
        public int InstrumentID
        {
            get => geg;
            set
            {
                if (geg == value) return;

                geg = value;
                OnPropertyChanged(nameof(InstrumentID));
            }
        }
        [DataMember]
        public Instrument Instrument
        {
            get => geh;
            set
            {
                // Object.Equals falls back to reference equality unless Instrument overrides it,
                // so an equal but distinct instance still notifies.
                if (Equals(geh, value)) return;

                geh = value;
                OnPropertyChanged(nameof(Instrument));
            }
        }
        [DataMember]
        public InstrumentMeasurementResolution Resolution
        {
            get => gei;
            set
            {
                if (Equals(gei, value)) return;

                gei = value;
                OnPropertyChanged(nameof(Resolution));
            }
        }
        /// <summary>
        /// Holds the input and output ranges plus the readings converted between them.
        /// </summary>
        [DataMember]
        public InstrumentMeasurementRangeSet RangeSet
        {
            get => gej;
            set
            {
                if (Equals(gej, value)) return;

                gej = value;
                OnPropertyChanged(nameof(RangeSet));
            }
        }
        [DataMember]
        public InstrumentMeasurementToleranceSet ToleranceSet
        {
            get => gek;
            set
            {
                if (Equals(gek, value)) return;

                gek = value;
                OnPropertyChanged(nameof(ToleranceSet));
            }
        }
        /// <summary>
        /// Separate slot for the result of ToleranceSet.Compute, kept apart from the tolerances as
        /// entered.
        /// </summary>
        [DataMember]
        public InstrumentMeasurementToleranceSet ToleranceSetComputed
        {
            get => gel;
            set
            {
                if (Equals(gel, value)) return;

                gel = value;
                OnPropertyChanged(nameof(ToleranceSetComputed));
            }
        }
        [DataMember]
        public ICollection<Instrument> Standards
        {
            get => gem;
            set
            {
                // Compares through the getter, which returns the same field; for collections this
                // is reference equality, so mutating the existing collection raises no
                // notification.
                if (Equals(Standards, value)) return;

                gem = value;
                OnPropertyChanged(nameof(Standards));
            }
        }
        [DataMember]
        public int? EditedBy
        {
            get => gen;
            set
            {
                // Boxed nullable comparison: null equals null, and a null to value change
                // notifies.
                if (Equals(EditedBy, value)) return;

                gen = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DataMember]
        public string EditedByName
        {
            get => geo;
            set
            {
                if (string.Equals(geo, value, StringComparison.Ordinal)) return;

                geo = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => gep;
            set
            {
                // Compares ticks only; two timestamps with the same ticks but a different Kind
                // count as equal.
                if (DateTime.Equals(gep, value)) return;

                gep = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
