/*
 * Describes how one tag performance is set up as an installation local variable, holding the tag
 * and variable type objects themselves rather than their IDs. It also holds an enabled flag, an
 * optional min and max range, a risk group and the last edit's user and time. MinValue and
 * MaxValue fall back to the tag's engineering low and high when no explicit value is stored, and
 * setting TagPerformance raises notifications for both. Setters skip equal values and otherwise
 * store the value and raise a change notification.
 */
using System;

using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalVariableConfiguration : DataValidatingModel, IEntity<int>
    {
        private int _id;
        private SimpleTagInfoPerformance _tagPerformance;
        /// <summary>
        /// This starts null, so code that reads the type's members must handle an unassigned type.
        /// </summary>
        private InstallationLocalVariablesType _installationLocalVariableType;
        /// <summary>
        /// Through these initializers, new instances start enabled and in the Process risk group.
        /// </summary>
        private bool _isEnabled = true;
        private double? _minValue;
        private double? _maxValue;
        private RiskGroup _riskGroup = RiskGroup.Process;
        private int? _editedBy;
        private string _editedByName;
        private DateTime? _editedTimestamp;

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

        [DataMember]
        public SimpleTagInfoPerformance TagPerformance
        {
            get => _tagPerformance;
            set
            {
                if (Equals(_tagPerformance, value)) return;
                _tagPerformance = value;
                // MinValue and MaxValue are announced too, because their getters derive from this
                // property whenever no override is stored.
                OnPropertyChanged(nameof(MinValue));
                OnPropertyChanged(nameof(MaxValue));
                OnPropertyChanged(nameof(TagPerformance));
            }
        }

        [DataMember]
        public InstallationLocalVariablesType InstallationLocalVariableType
        {
            get => _installationLocalVariableType;
            set
            {
                if (Equals(_installationLocalVariableType, value)) return;
                _installationLocalVariableType = value;
                OnPropertyChanged(nameof(InstallationLocalVariableType));
            }
        }

        [DataMember]
        public bool Enabled
        {
            get => _isEnabled;
            set
            {
                if (value == _isEnabled) return;
                _isEnabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        [DataMember]
        public double? MinValue
        {
            // With no override and a null TagPerformance the result is null; with no override and
            // EngLow 2.5 it is 2.5.
            get => _minValue ?? TagPerformance?.EngLow;
            set
            {
                // Because the guard compares against the effective value, assigning the current
                // fallback stores nothing and the value keeps following the tag. Assigning null
                // drops an override.
                if (Equals(MinValue, value)) return;
                _minValue = value;
                OnPropertyChanged(nameof(MinValue));
            }
        }

        [DataMember]
        public double? MaxValue
        {
            get => _maxValue ?? TagPerformance?.EngHigh;
            set
            {
                if (Equals(MaxValue, value)) return;
                _maxValue = value;
                OnPropertyChanged(nameof(MaxValue));
            }
        }

        [DataMember]
        public RiskGroup RiskGroup
        {
            get => _riskGroup;
            set
            {
                if (_riskGroup == value) return;
                _riskGroup = value;
                OnPropertyChanged(nameof(RiskGroup));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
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
        public DateTime? EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (Equals(EditedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
