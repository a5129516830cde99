/*
 * Models a timestamped KPI value with two optional gap figures that raise a change notification
 * when set. PerformanceKpi extends that value with a status and a tag ID. Each setter compares the
 * incoming value with the stored one and returns early when they match, so listeners only hear
 * about real changes. PerformanceKpi redeclares the base's four members with new and gives each
 * its own backing field, so the two classes hold separate copies of those values.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

// ReSharper disable InconsistentNaming

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// Which field a read or write reaches depends on the static type of the reference. Setting
    /// Value through a PerformanceKpiValue variable writes the base field, and a later read through
    /// a PerformanceKpi variable returns this class's field, which is unchanged.
    /// </summary>
    [DataContract]
    public class PerformanceKpi : PerformanceKpiValue
    {
        #region Status

        private PerformanceKpiStatus _status;

        /// <summary>
        /// Orders 3 and 4 fill the gap the base leaves between Value (2) and AbsQuavenoGap (5).
        /// </summary>
        [DataMember(Order = 3)]
        public PerformanceKpiStatus Status
        {
            get => _status;
            set
            {
                // Skipping no-op assignments keeps OnPropertyChanged from firing when a binding
                // writes back the value it just read.
                if (_status == value) return;

                _status = value;
                OnPropertyChanged("Status");
            }
        }

        #endregion Status

        #region TagID

        private int _tagID;

        [DataMember(Order = 4)]
        public int TagID
        {
            get => _tagID;
            set
            {
                if (_tagID == value) return;

                _tagID = value;
                OnPropertyChanged("TagID");
            }
        }

        #endregion TagID

        #region Timestamp

        private DateTime _timestamp;

        [DataMember(Order = 1)]
        public new DateTime Timestamp
        {
            get => _timestamp;
            set
            {
                if (_timestamp == value) return;

                _timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        #endregion Timestamp

        #region Value

        private double _value;

        [DataMember(Order = 2)]
        public new double Value
        {
            get => _value;
            set
            {
                // Because NaN == NaN is false, assigning double.NaN when Value already holds NaN
                // passes this check and raises the notification a second time.
                if (_value == value) return;

                _value = value;
                OnPropertyChanged("Value");
            }
        }

        #endregion Value

        #region AbsQuavenoGap

        private double? _absQuavenoGap;

        [DataMember(Order = 5)]
        public new double? AbsQuavenoGap
        {
            get => _absQuavenoGap;
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a number as
                // unequal. Going from 1.5 to null therefore raises a notification, while null to
                // null does not.
                if (Nullable.Equals(AbsQuavenoGap, value)) return;

                _absQuavenoGap = value;
                OnPropertyChanged("AbsQuavenoGap");
            }
        }

        #endregion AbsQuavenoGap

        #region NormalQuavenoGap

        private double? _normalQuavenoGap;

        [DataMember(Order = 6)]
        public new double? NormalQuavenoGap
        {
            get => _normalQuavenoGap;
            set
            {
                if (Nullable.Equals(NormalQuavenoGap, value)) return;

                _normalQuavenoGap = value;
                OnPropertyChanged("NormalQuavenoGap");
            }
        }

        #endregion NormalQuavenoGap
    }

    /// <summary>
    /// Base for PerformanceKpi. Its setters pass literal property names to the inherited
    /// OnPropertyChanged rather than nameof, so renaming a property here also means editing the
    /// matching string.
    /// </summary>
    [DataContract]
    public class PerformanceKpiValue : DataValidatingModel
    {
        #region Timestamp

        private DateTime _timestamp;

        [DataMember(Order = 1)]
        public DateTime Timestamp
        {
            get => _timestamp;
            set
            {
                // DateTime == compares ticks only and ignores Kind, so a value that differs only
                // in Kind counts as unchanged and raises no notification.
                if (_timestamp == value) return;

                _timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        #endregion Timestamp

        #region Value

        private double _value;

        [DataMember(Order = 2)]
        public double Value
        {
            get => _value;
            set
            {
                if (_value == value) return;

                _value = value;
                OnPropertyChanged("Value");
            }
        }

        #endregion Value

        #region AbsQuavenoGap

        private double? _absQuavenoGap;

        [DataMember(Order = 5)]
        public double? AbsQuavenoGap
        {
            get => _absQuavenoGap;
            set
            {
                if (Nullable.Equals(AbsQuavenoGap, value)) return;

                _absQuavenoGap = value;
                OnPropertyChanged("AbsQuavenoGap");
            }
        }

        #endregion AbsQuavenoGap

        #region NormalQuavenoGap

        private double? _normalQuavenoGap;

        [DataMember(Order = 6)]
        public double? NormalQuavenoGap
        {
            get => _normalQuavenoGap;
            set
            {
                if (Nullable.Equals(NormalQuavenoGap, value)) return;

                _normalQuavenoGap = value;
                OnPropertyChanged("NormalQuavenoGap");
            }
        }

        #endregion NormalQuavenoGap
    }
}
