/*
 * Links one installation local to one tag performance and describes how that tag is used: a
 * variable type, an enabled flag, an optional min and max range and a risk group, plus the last
 * edit's user and time. MinValue and MaxValue fall back to the tag performance's engineering low
 * and high when no explicit value is stored. The TagPerformance setter announces both, so bound
 * views re-read the fallbacks. Every setter skips equal values and otherwise stores the value and
 * raises a change notification.
 */
using System;

using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalVariable : DataValidatingModel, IEntity<int>
    {
        private int _id;
        private int _installationLocalID;
        private int _tagPerformanceID;
        private int? _installationLocalVariableTypeID;
        /// <summary>
        /// New instances start enabled, and the flag is cleared only by an explicit assignment.
        /// </summary>
        private bool _isEnabled = true;
        private double? _minValue;
        private double? _maxValue;
        private int? _editedBy;
        private string _editedByName;
        private DateTime? _editedTimestamp;
        private SimpleTagInfoPerformance _tagPerformance;
        /// <summary>
        /// This starts as an empty type object rather than null. It is not kept in step with
        /// InstallationLocalVariableTypeID, so changing one leaves the other as it was.
        /// </summary>
        private InstallationLocalVariablesType _selectedVariableType = new InstallationLocalVariablesType();
        /// <summary>
        /// New instances fall into the Process group unless a caller assigns another.
        /// </summary>
        private RiskGroup _riskGroup = RiskGroup.Process;
        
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
        public int InstallationLocalID
        {
            get => _installationLocalID;
            set
            {
                if (_installationLocalID == value) return;
                _installationLocalID = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }
        [DataMember]
        public int TagPerformanceID
        {
            get => _tagPerformanceID;
            set
            {
                if (_tagPerformanceID == value) return;
                _tagPerformanceID = value;
                OnPropertyChanged(nameof(TagPerformanceID));
            }
        }
        [DataMember]
        public int? InstallationLocalVariableTypeID
        {
            get => _installationLocalVariableTypeID;
            set
            {
                if (Equals(InstallationLocalVariableTypeID, value)) return;
                _installationLocalVariableTypeID = value;
                OnPropertyChanged(nameof(InstallationLocalVariableTypeID));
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
            // Returns the stored override when there is one, otherwise the tag's EngLow, and null
            // when both are missing. For example, with override 5 the result is 5, and with no
            // override and EngLow 0 it is 0.
            get => _minValue ?? TagPerformance?.EngLow;
            set
            {
                // The guard compares against the effective value, fallback included. With no
                // override and EngLow 0, assigning 0 returns early and leaves the field null, so a
                // later tag change still moves the value. Assigning null clears an override and
                // the fallback shows again.
                if (Equals(MinValue, value)) return;
                _minValue = value;
                OnPropertyChanged(nameof(MinValue));
            }
        }
        [DataMember]
        public double? MaxValue
        {
            // Because a serializer reads this getter, it writes the tag's EngHigh even when no
            // override is stored.
            get => _maxValue ?? TagPerformance?.EngHigh;
            set
            {
                if (Equals(MaxValue, value)) return;
                _maxValue = value;
                OnPropertyChanged(nameof(MaxValue));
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


        [DataMember]
        public SimpleTagInfoPerformance TagPerformance
        {
            get => _tagPerformance;
            set
            {
                // Equals compares references unless the tag type overrides it, so assigning a
                // different object with the same data still counts as a change.
                if (Equals(_tagPerformance, value)) return;
                _tagPerformance = value;
                // Both range notifications are raised because those getters read this property for
                // their fallback; without them, bound views would keep showing the old tag's
                // limits.
                OnPropertyChanged(nameof(MinValue));
                OnPropertyChanged(nameof(MaxValue));
                OnPropertyChanged(nameof(TagPerformance));
            }
        }

        [DataMember]
        public InstallationLocalVariablesType SelectedVariableType
        {
            get => _selectedVariableType;
            set
            {
                if (Equals(_selectedVariableType, value)) return;
                _selectedVariableType = value;
                OnPropertyChanged(nameof(SelectedVariableType));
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
    }
}
