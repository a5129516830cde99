/*
 * Describes one measurement of an instrument as a change-notifying data-contract model: a
 * description, the owning instrument by key and by object, its resolution, range set, entered and
 * computed tolerance sets, the instruments listed as standards, and who last edited it and when.
 * Every property follows one pattern: a private field hidden from the debugger, a getter returning
 * it, and a setter that compares the new value with the stored one and, only when they differ,
 * stores it and calls OnPropertyChanged from DataValidatingModel. Assigning an equal value
 * therefore raises no notification.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentMeasurement : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _instrumentID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Instrument _instrument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementResolution _resolution;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementRangeSet _rangeSet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementToleranceSet _toleranceSet;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementToleranceSet _toleranceSetComputed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<Instrument> _standards;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// [Required] only marks the member for data-annotation validation; the setter itself
        /// accepts null.
        /// </summary>
        [DataMember]
        [Required]
        public string Description
        {
            get => _description;
            set
            {
                // Ordinal comparison is case-sensitive, so changing only letter case counts as a
                // change and notifies; two nulls count as equal.
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// InstrumentID and Instrument are stored independently; setting one does not update the
        /// other.
        /// </summary>
        [DataMember]
        public int InstrumentID
        {
            get => _instrumentID;
            set
            {
                if (_instrumentID == value) return;

                _instrumentID = value;
                OnPropertyChanged(nameof(InstrumentID));
            }
        }
        [DataMember]
        public Instrument Instrument
        {
            get => _instrument;
            set
            {
                // Equals uses whatever equality the Instrument type defines; without an override
                // this is reference identity, so an equal-looking new object still notifies.
                if (Equals(_instrument, value)) return;

                _instrument = value;
                OnPropertyChanged(nameof(Instrument));
            }
        }
        [DataMember]
        public InstrumentMeasurementResolution Resolution
        {
            get => _resolution;
            set
            {
                if (Equals(_resolution, value)) return;

                _resolution = value;
                OnPropertyChanged(nameof(Resolution));
            }
        }
        [DataMember]
        public InstrumentMeasurementRangeSet RangeSet
        {
            get => _rangeSet;
            set
            {
                if (Equals(_rangeSet, value)) return;

                _rangeSet = value;
                OnPropertyChanged(nameof(RangeSet));
            }
        }
        [DataMember]
        public InstrumentMeasurementToleranceSet ToleranceSet
        {
            get => _toleranceSet;
            set
            {
                if (Equals(_toleranceSet, value)) return;

                _toleranceSet = value;
                OnPropertyChanged(nameof(ToleranceSet));
            }
        }
        /// <summary>
        /// Holds a second tolerance set apart from ToleranceSet;
        /// InstrumentMeasurementToleranceSet.Compute returns a new set of this type, and this class
        /// never calls it itself.
        /// </summary>
        [DataMember]
        public InstrumentMeasurementToleranceSet ToleranceSetComputed
        {
            get => _toleranceSetComputed;
            set
            {
                if (Equals(_toleranceSetComputed, value)) return;

                _toleranceSetComputed = value;
                OnPropertyChanged(nameof(ToleranceSetComputed));
            }
        }
        [DataMember]
        public ICollection<Instrument> Standards
        {
            get => _standards;
            set
            {
                // Comparing through the Standards getter is the same as using the field;
                // collection equality is usually reference identity, so swapping in a new instance
                // notifies, while adding or removing items inside the stored collection raises
                // nothing here.
                if (Equals(Standards, value)) return;

                _standards = value;
                OnPropertyChanged(nameof(Standards));
            }
        }
        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // Equals boxes both nullable ints, so null to null is no change while null to a
                // number is.
                if (Equals(EditedBy, value)) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value differing just in Kind counts as
                // equal and is not stored.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
