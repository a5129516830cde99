/*
 * Serializable limit record for a tag at a timestamp. It holds normal and specification bounds
 * plus a numeric target, a baseline and engineering high and low values, all doubles. It shares
 * the first six members with TagLimits but has no ID, validation attributes or edit metadata. Its
 * Target is a double rather than a TagLimitsTarget. Each setter returns early on an equal value
 * and otherwise stores it and calls the inherited OnPropertyChanged with the property's name.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// Orders run 1 to 10 without gaps. TagID and Timestamp come first, but LowerNormalLimit is 3
    /// here and 4 in TagLimits, so the two contracts place these members differently.
    /// </summary>
    [DataContract]
    public class TargetGeneratorLimit : DataValidatingModel
    {
        #region Fields

        /// <summary>
        /// Backing fields are hidden in debugger windows; the properties show the same values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _Timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _LowerNormalLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _UpperNormalLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _LowerSpecificationLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _UpperSpecificationLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _Target;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _Baseline;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _EngHigh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _EngLow;

        #endregion

        #region Properties

        [DataMember(Order = 1)]
        public int TagID
        {
            get => _TagID;
            set
            {
                if (_TagID == value) return;
                _TagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        [DataMember(Order = 2)]
        public DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a change of Kind alone is not stored.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        [DataMember(Order = 3)]
        public double LowerNormalLimit
        {
            get => _LowerNormalLimit;
            set
            {
                // With ==, assigning -0.0 over a stored 0.0 is equal, so the field keeps +0.0 and
                // nothing is raised. NaN over NaN is unequal and notifies each time.
                if (_LowerNormalLimit == value) return;
                _LowerNormalLimit = value;
                OnPropertyChanged(nameof(LowerNormalLimit));
            }
        }

        [DataMember(Order = 4)]
        public double UpperNormalLimit
        {
            get => _UpperNormalLimit;
            set
            {
                if (_UpperNormalLimit == value) return;
                _UpperNormalLimit = value;
                OnPropertyChanged(nameof(UpperNormalLimit));
            }
        }

        [DataMember(Order = 5)]
        public double LowerSpecificationLimit
        {
            get => _LowerSpecificationLimit;
            set
            {
                // No setter compares one limit with another, so LowerSpecificationLimit may hold
                // 10 while UpperSpecificationLimit holds 5.
                if (_LowerSpecificationLimit == value) return;
                _LowerSpecificationLimit = value;
                OnPropertyChanged(nameof(LowerSpecificationLimit));
            }
        }

        [DataMember(Order = 6)]
        public double UpperSpecificationLimit
        {
            get => _UpperSpecificationLimit;
            set
            {
                if (_UpperSpecificationLimit == value) return;
                _UpperSpecificationLimit = value;
                OnPropertyChanged(nameof(UpperSpecificationLimit));
            }
        }

        [DataMember(Order = 7)]
        public double Target
        {
            get => _Target;
            set
            {
                // Target is a plain double compared with ==, the same rule as the limit setters.
                if (_Target == value) return;
                _Target = value;
                OnPropertyChanged(nameof(Target));
            }
        }

        [DataMember(Order = 8)]
        public double Baseline
        {
            get => _Baseline;
            set
            {
                if (_Baseline == value) return;
                _Baseline = value;
                OnPropertyChanged(nameof(Baseline));
            }
        }

        /// <summary>
        /// EngHigh and EngLow are serialized last, 9 then 10. Like the limits, they accept any
        /// double with no check that EngLow is at most EngHigh.
        /// </summary>
        [DataMember(Order = 9)]
        public double EngHigh
        {
            get => _EngHigh;
            set
            {
                if (_EngHigh == value) return;
                _EngHigh = value;
                OnPropertyChanged(nameof(EngHigh));
            }
        }

        [DataMember(Order = 10)]
        public double EngLow
        {
            get => _EngLow;
            set
            {
                if (_EngLow == value) return;
                _EngLow = value;
                OnPropertyChanged(nameof(EngLow));
            }
        }

        #endregion
    }
}
