/*
 * Pairs a Guid identity with a float risk score and a summary of at most 1000 characters as
 * DataContract members. Each setter stores a value and calls OnPropertyChanged with the property
 * name only when it differs from the stored one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class DigitalAssetRisk : DataValidatingModel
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
        private float _risk;

        [DataMember]
        public float Risk
        {
            get => _risk;

            set
            {
                // Risk is a non-nullable float compared with ==, so it cannot be absent and
                // defaults to 0, and a NaN never matches itself and is always stored and notified
                // again.
                if (_risk == value)
                {
                    return;
                }

                _risk = value;

                OnPropertyChanged("Risk");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _summary;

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
    }
}
