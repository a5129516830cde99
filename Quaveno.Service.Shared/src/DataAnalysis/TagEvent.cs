/*
 * Holds one tag event for binding: its timestamp, tag id, old and new value, event type, alarm
 * status, priority, acknowledgement data and count, plus a ViewTagInfo whose descriptive fields it
 * re-exposes as read-only properties. Every settable property follows the same pattern: compare
 * with the stored value, return early if equal, otherwise store the value and call
 * OnPropertyChanged from DataValidatingModel with its own name. The pass-through properties have
 * no storage of their own and never notify by themselves. Replacing TagInfo is the one step that
 * notifies all of them at once, and TagInfo must be set before any of them is read.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using System;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public class TagEvent : DataValidatingModel
    {
        private DateTime _Timestamp;
        public DateTime Timestamp
        {
            get => _Timestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs from the stored one
                // just in Kind (same ticks as Utc versus Local) counts as equal: nothing is
                // stored, no notification is raised, and the old Kind stays.
                if (DateTime.Equals(_Timestamp, value)) return;
                _Timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        private Int32 _IdTag;
        public Int32 IdTag
        {
            get => _IdTag;
            set
            {
                // This id has its own backing field; nothing in this class copies it to or from
                // TagInfo.IdTag, so the two can differ.
                if (_IdTag == value) return;
                _IdTag = value;
                OnPropertyChanged(nameof(IdTag));
            }
        }

        private Single _OldValue;
        public Single OldValue
        {
            get => _OldValue;
            set
            {
                // Float equality: NaN never equals itself, so assigning NaN while NaN is stored
                // notifies every time, while 0 and -0 compare equal, so one never replaces the
                // other; NewValue below behaves the same.
                if (_OldValue == value) return;
                _OldValue = value;
                OnPropertyChanged(nameof(OldValue));
            }
        }

        private Single _NewValue;
        public Single NewValue
        {
            get => _NewValue;
            set
            {
                if (_NewValue == value) return;
                _NewValue = value;
                OnPropertyChanged(nameof(NewValue));
            }
        }

        private TagEventType _EventsType;
        public TagEventType EventsType
        {
            get => _EventsType;
            set
            {
                if (_EventsType == value) return;
                _EventsType = value;
                OnPropertyChanged(nameof(EventsType));
            }
        }

        private Boolean _AlarmStatus;
        public Boolean AlarmStatus
        {
            get => _AlarmStatus;
            set
            {
                if (_AlarmStatus == value) return;
                _AlarmStatus = value;
                OnPropertyChanged(nameof(AlarmStatus));
            }
        }

        private TagEventPriority _Priority;
        public TagEventPriority Priority
        {
            get => _Priority;
            set
            {
                if (_Priority == value) return;
                _Priority = value;
                OnPropertyChanged(nameof(Priority));
            }
        }

        private String _AckBy;
        public String AckBy
        {
            get => _AckBy;
            set
            {
                // Ordinal, case-sensitive comparison: "op" to "OP" counts as a change, null to
                // null does not, and null versus an empty string is a change.
                if (String.Equals(_AckBy, value, StringComparison.Ordinal)) return;
                _AckBy = value;
                OnPropertyChanged(nameof(AckBy));
            }
        }

        private DateTime? _AckTimestamp;
        public DateTime? AckTimestamp
        {
            get => _AckTimestamp;
            set
            {
                // Nullable.Equals treats two nulls as equal and compares two values with
                // DateTime.Equals (ticks, not Kind); null against a value is always a change. It
                // reads the property, which returns the same field.
                if (Nullable.Equals(AckTimestamp, value)) return;
                _AckTimestamp = value;
                OnPropertyChanged(nameof(AckTimestamp));
            }
        }


        /// <summary>
        /// Source of every pass-through property below and null by default; ViewTagInfo does not
        /// override Equals, so the setter's object.Equals check is a reference comparison.
        /// </summary>
        Quaveno.Service.Shared.DataAnalysis.ViewTagInfo _TagInfo;
        /// <summary>
        /// Tells UI generators that honor DisplayAttribute not to build a field or filter for the
        /// whole object; its values are exposed through the flat properties below instead.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, AutoGenerateFilter = false)]
        public Quaveno.Service.Shared.DataAnalysis.ViewTagInfo TagInfo
        {
            get => _TagInfo;
            set
            {
                // Assigning the same instance again returns here, so after editing the current
                // ViewTagInfo in place nothing is notified even on reassignment; only a new
                // instance triggers the notifications.
                if (object.Equals(_TagInfo, value)) return;
                _TagInfo = value;
                // All 33 derived names are notified before TagInfo itself because none of them has
                // a setter; a pass-through added below needs a matching line here or it gets no
                // notification when TagInfo changes.
                OnPropertyChanged(nameof(TagName));
                OnPropertyChanged(nameof(Description));
                OnPropertyChanged(nameof(TagType));
                OnPropertyChanged(nameof(Process));
                OnPropertyChanged(nameof(Area));
                OnPropertyChanged(nameof(SubArea));
                OnPropertyChanged(nameof(CustomerProcess));
                OnPropertyChanged(nameof(CustomerArea));
                OnPropertyChanged(nameof(VariableType));
                OnPropertyChanged(nameof(DataType));
                OnPropertyChanged(nameof(ProcessGroup));
                OnPropertyChanged(nameof(ProcessSubGroup));
                OnPropertyChanged(nameof(ProcessEquipment));
                OnPropertyChanged(nameof(EquipmentFamily));
                OnPropertyChanged(nameof(Criticality));
                OnPropertyChanged(nameof(EquipmentIdentification));
                OnPropertyChanged(nameof(Mill));
                OnPropertyChanged(nameof(MillLine));
                OnPropertyChanged(nameof(Dimension1));
                OnPropertyChanged(nameof(Dimension2));
                OnPropertyChanged(nameof(Dimension3));
                OnPropertyChanged(nameof(Dimension4));
                OnPropertyChanged(nameof(Dimension5));
                OnPropertyChanged(nameof(Dimension6));
                OnPropertyChanged(nameof(Dimension7));
                OnPropertyChanged(nameof(Dimension8));
                OnPropertyChanged(nameof(Dimension9));
                OnPropertyChanged(nameof(Dimension10));
                OnPropertyChanged(nameof(ProductionImpact));
                OnPropertyChanged(nameof(CostImpact));
                OnPropertyChanged(nameof(QualityImpact));
                OnPropertyChanged(nameof(SafetyImpact));
                OnPropertyChanged(nameof(EnvironmentalImpact));

                OnPropertyChanged(nameof(TagInfo));
            }
        }

        /// <summary>
        /// Each pass-through reads through TagInfo with no null check, so reading one while TagInfo
        /// is null throws NullReferenceException; otherwise it returns whatever the current
        /// ViewTagInfo holds at that moment.
        /// </summary>
        public String TagName
        {
            get => this.TagInfo.TagName;
        }

        public String Description
        {
            get => this.TagInfo.Description;
        }

        /// <summary>
        /// TagType and DataType further down are the only pass-throughs whose type is not String;
        /// both come from the Common namespace.
        /// </summary>
        public Quaveno.Service.Shared.Common.TagType TagType
        {
            get => this.TagInfo.TagType;
        }

        public String Process
        {
            get => this.TagInfo.Process;
        }

        public String Area
        {
            get => this.TagInfo.Area;
        }

        public String SubArea
        {
            get => this.TagInfo.SubArea;
        }

        public String CustomerProcess
        {
            get => this.TagInfo.CustomerProcess;
        }

        public String CustomerArea
        {
            get => this.TagInfo.CustomerArea;
        }

        public String VariableType
        {
            get => this.TagInfo.VariableType;
        }

        public Quaveno.Service.Shared.Common.TagDataType DataType
        {
            get => this.TagInfo.DataType;
        }

        public String ProcessGroup
        {
            get => this.TagInfo.ProcessGroup;
        }

        public String ProcessSubGroup
        {
            get => this.TagInfo.ProcessSubGroup;
        }

        public String ProcessEquipment
        {
            get => this.TagInfo.ProcessEquipment;
        }

        public String EquipmentFamily
        {
            get => this.TagInfo.EquipmentFamily;
        }

        public String Criticality
        {
            get => this.TagInfo.Criticality;
        }

        public String EquipmentIdentification
        {
            get => this.TagInfo.EquipmentIdentification;
        }

        public String Mill
        {
            get => this.TagInfo.Mill;
        }

        public String MillLine
        {
            get => this.TagInfo.MillLine;
        }

        /// <summary>
        /// Dimension1 to Dimension10 return ViewTagInfo's numbered fields one to one, with no
        /// mapping or fallback value.
        /// </summary>
        public String Dimension1
        {
            get => this.TagInfo.Dimension1;
        }

        public String Dimension2
        {
            get => this.TagInfo.Dimension2;
        }

        public String Dimension3
        {
            get => this.TagInfo.Dimension3;
        }

        public String Dimension4
        {
            get => this.TagInfo.Dimension4;
        }

        public String Dimension5
        {
            get => this.TagInfo.Dimension5;
        }

        public String Dimension6
        {
            get => this.TagInfo.Dimension6;
        }

        public String Dimension7
        {
            get => this.TagInfo.Dimension7;
        }

        public String Dimension8
        {
            get => this.TagInfo.Dimension8;
        }

        public String Dimension9
        {
            get => this.TagInfo.Dimension9;
        }

        public String Dimension10
        {
            get => this.TagInfo.Dimension10;
        }

        /// <summary>
        /// The five impact properties stay plain strings as in ViewTagInfo; nothing in this class
        /// parses, ranks or combines them.
        /// </summary>
        public String ProductionImpact
        {
            get => this.TagInfo.ProductionImpact;
        }

        public String CostImpact
        {
            get => this.TagInfo.CostImpact;
        }

        public String QualityImpact
        {
            get => this.TagInfo.QualityImpact;
        }

        public String SafetyImpact
        {
            get => this.TagInfo.SafetyImpact;
        }

        public String EnvironmentalImpact
        {
            get => this.TagInfo.EnvironmentalImpact;
        }

        /// <summary>
        /// Count is independent of TagInfo and of the other event fields: it starts at 0, has its
        /// own backing field and notifies only for itself.
        /// </summary>
        private Int32 _Count;
        public Int32 Count
        {
            get => _Count;
            set
            {
                if (_Count == value) return;
                _Count = value;
                OnPropertyChanged(nameof(Count));
            }
        }
    }
}
