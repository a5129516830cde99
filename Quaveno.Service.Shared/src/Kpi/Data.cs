/*
 * Holds one timed value for the record identified by KpiID: a start and optional end time, an
 * absolute value with an optional normalized one, a rating, and who last edited it and when. Each
 * public setter with a body assigns and raises OnPropertyChanged only when the new value differs
 * from the stored one, so assigning the same value twice fires one notification. Absolute and
 * Normalized are the exception, with private setters that raise no notification.
 */
using Quaveno.Service.Shared.Kpi.Enums;
using System.ComponentModel.DataAnnotations;
using System;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Attachments;
using MathNet.Numerics;

namespace Quaveno.Service.Shared.Kpi
{
    public class Data : Ralronix.Domain.Common.DataValidatingModel
    {
        private int _id;
        private int _kpiID;
        private DateTime _startTimestamp;
        private DateTime? _endTimestamp;
        private float _absolute;
        private float? _normalized;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private RatingDTO _rating;

        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public int KpiID
        {
            get { return _kpiID; }
            set
            {
                if (_kpiID != value)
                {
                    _kpiID = value;
                    this.OnPropertyChanged("KpiID");
                }
            }
        }
        [Required]
        public DateTime StartTimestamp
        {
            get { return _startTimestamp; }
            set
            {
                // DateTime inequality compares ticks only, so assigning the same instant with a
                // different Kind returns without storing the new Kind or notifying.
                if (_startTimestamp != value)
                {
                    _startTimestamp = value;
                    this.OnPropertyChanged("StartTimestamp");
                }
            }
        }
        public DateTime? EndTimestamp
        {
            get { return _endTimestamp; }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the values, so
                // null to null returns here without notifying.
                if (Nullable.Equals(EndTimestamp, value))
                    return;

                if (_endTimestamp != value)
                {
                    _endTimestamp = value;
                    this.OnPropertyChanged("EndTimestamp");
                }
            }
        }
        [Required]
        public float Absolute
        {
            get { return _absolute; }
            // Private setter: only code inside this class can assign, and listeners are not told
            // when it does.
            private set
            {
                _absolute = value;
            }
        }
        public float? Normalized
        {
            get { return _normalized; }
            // Like Absolute, assignable only from within this class and silent to listeners.
            private set
            {
                _normalized = value;
            }
        }

        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                // String inequality is an ordinal value comparison, so a case-only edit such as
                // "abc" to "ABC" notifies, while null to null does not.
                if (_editedByName != value)
                {
                    _editedByName = value;
                    this.OnPropertyChanged("EditedByName");
                }
            }
        }
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                if (_editedTimestamp != value)
                {
                    _editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
        public RatingDTO Rating
        {
            get {
                return _rating;
            }

            set {
                if (_rating != value)
                {
                    _rating = value;
                    // nameof keeps the notified name in step with the property if it is renamed,
                    // which the string literals in the other setters would not do.
                    this.OnPropertyChanged(nameof(Rating));
                }
            }
        }
    }
}
