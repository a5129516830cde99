/*
 * Holds one numeric rating for a subject, with a separately stored average, an optional
 * RatingSummary breakdown and an edit stamp. Setters skip unchanged values and otherwise call
 * OnPropertyChanged. A change to Value also raises ValueChanged after that call.
 */
using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.OEE
{
    public class Rating : DataValidatingModel
    {
        #region KEY

        private int _id;
        public int ID
        {
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
            get => _id;
        }

        private int _subjectID;
        public int SubjectID
        {
            set
            {
                if (_subjectID == value) return;

                _subjectID = value;
                OnPropertyChanged(nameof(SubjectID));
            }
            get => _subjectID;
        }

        #endregion
        #region VALUE

        /// <summary>
        /// Raised only from the Value setter, after OnPropertyChanged, and only when the value
        /// actually changes. The sender is this rating and the args are EventArgs.Empty.
        /// </summary>
        public event EventHandler ValueChanged;

        private double? _value;
        public virtual double? Value
        {
            set
            {
                // Returns early when both are null or both hold equal numbers, so null to null or
                // 3.0 to 3.0 does nothing, while null to 3.0 or 3.0 to null goes on. Because == is
                // used, NaN replacing NaN counts as a change and fires both notifications again.
                if (_value.HasValue == value.HasValue && (!value.HasValue || _value.Value == value.Value)) return;

                _value = value;
                OnPropertyChanged(nameof(Value));

                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
            get
            {
                return _value;
            }
        }

        private double? _average;
        public double? Average
        {
            set
            {
                // Average is stored as set, not derived from Summary. Equals on boxed double?
                // treats null and null as equal.
                if (Equals(Average, value)) return;

                _average = value;
                OnPropertyChanged(nameof(Average));
            }
            get => _average;
        }

        private RatingSummary _summary;
        public RatingSummary Summary
        {
            set
            {
                // RatingSummary does not override Equals, so this is a reference check. Edits to
                // the Items of the same summary produce no notification here.
                if (Equals(_summary, value)) return;

                _summary = value;
                OnPropertyChanged(nameof(Summary));
            }
            get => _summary;
        }

        #endregion
        #region EDIT STAMP

        private int _editedBy;
        public int EditedBy
        {
            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
            get => _editedBy;
        }

        private DateTime _editedTimestamp;
        public DateTime EditedTimestamp
        {
            set
            {
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
            get => _editedTimestamp;
        }

        #endregion
    }
}
