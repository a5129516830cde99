/*
 * Holds one KPI entry: a Guid identity, a KPI type, an optional risk score, a summary, a text
 * value and an optional timestamp. The class is declared as IEntity<Guid> and serialized as
 * DataContract members. Each setter returns early when the value matches the stored one; otherwise
 * it stores the value and passes the property name to OnPropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class DigitalAssetKpi : DataValidatingModel, IEntity<Guid>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _id;

        [DataMember]
        public Guid ID
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;

                OnPropertyChanged("ID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DigitalAssetKpiType _kpiType;

        [DataMember]
        public DigitalAssetKpiType KpiType
        {
            get => _kpiType;

            set
            {
                if (_kpiType == value)
                {
                    return;
                }

                _kpiType = value;

                OnPropertyChanged("KpiType");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _risk;

        [DataMember]
        public double? Risk
        {
            get => _risk;

            set
            {
                // Values are compared through Nullable.Equals, so two NaN risks are equal and the
                // second is ignored, while null and 0.0 are different.
                if (Nullable.Equals(_risk, value))
                {
                    return;
                }

                _risk = value;

                OnPropertyChanged("Risk");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _summary;

        /// <summary>
        /// Summary may be null or empty, and a validator rejects it from 1001 characters.
        /// </summary>
        [MaxLength(1000)]
        [DataMember]
        public string Summary
        {
            get => _summary;

            set
            {
                if (string.Equals(_summary, value, StringComparison.Ordinal))
                {
                    return;
                }

                _summary = value;

                OnPropertyChanged("Summary");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _value;

        [DataMember]
        public string Value
        {
            get => _value;

            set
            {
                // Value is kept as text, so "1.0" and "1" count as different under the ordinal
                // comparison and each notifies.
                if (string.Equals(_value, value, StringComparison.Ordinal))
                {
                    return;
                }

                _value = value;

                OnPropertyChanged("Value");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _timestamp;

        [DataMember]
        public DateTime? Timestamp
        {
            get => _timestamp;
            set
            {
                // A null timestamp equals only null, and two set timestamps are equal when their
                // ticks match, regardless of Kind.
                if (Nullable.Equals(_timestamp, value))
                {
                    return;
                }

                _timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }
    }
}
