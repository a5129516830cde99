/*
 * Defines two data-contract shapes of a performance KPI record, both implementing IPerformanceKPI:
 * a lighter one made of plain auto-properties, and a full one whose every public setter raises a
 * change notice through OnPropertyChanged from DataValidatingModel. In the full model each setter
 * compares the incoming value with the stored one and returns early when they are equal, so
 * assigning the current value raises nothing. Timestamp is the one property that others depend on:
 * DayOfWeek and HourOfDay are computed from it on every read and never stored. Only members marked
 * DataMember belong to the data contract that DataContractSerializer reads and writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.StatisticalProcessControl;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Holds a subset of the KPI fields plus specification limits, units and a target, all as
    /// auto-properties with no change notices, so changing an instance is not announced to any
    /// listener; copying between this and PerformanceKPI has to be done member by member.
    /// </summary>
    [DataContract]
    public class PerformanceKPIBrief: IPerformanceKPI
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string TagName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public float? Value { get; set; }

        [DataMember]
        public string Process { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string ProcessGroup { get; set; }

        [DataMember]
        public string ProcessSubGroup { get; set; }

        [DataMember]
        public string Mill { get; set; }

        [DataMember]
        public float? ValueOpportunityGap { get; set; }

        [DataMember]
        public float? ValueNormalOpportunityGap { get; set; }

        [DataMember]
        public string EngUnits { get; set; }

        /// <summary>
        /// A non-nullable double, so a limit that was never set reads and serializes as 0 rather
        /// than as missing.
        /// </summary>
        [DataMember]
        public double UpperSpecificationLimit { get; set; }

        [DataMember]
        public double LowerSpecificationLimit { get; set; }

        [DataMember]
        public TagLimitsTarget Target { get; set; }

        /// <summary>
        /// Carries no DataMember while the class is a DataContract, so DataContractSerializer
        /// neither writes nor reads it; after deserialization it stays null unless code assigns it.
        /// </summary>
        public IList<SimplePerformanceKpiValues> LastKpis { get; set; }
    }

    /// <summary>
    /// Every public setter below follows the same steps: compare with the current field, return if
    /// equal, store, then raise a notice named after the property, so listeners see one notice per
    /// real change and none for repeated assignments.
    /// </summary>
    [DataContract]
    public class PerformanceKPI: DataValidatingModel, IPerformanceKPI
    {
        /// <summary>
        /// Starts as default(DateTime), which is DateTime.MinValue (1 January 0001, a Monday), so a
        /// fresh instance reports DayOfWeek as Monday and HourOfDay as "00" until Timestamp is
        /// assigned.
        /// </summary>
        private DateTime _timestamp;
        private int _id;
        private string _tagName;
        private string _description;
        /// <summary>
        /// Stored on its own, not built from _tagName and _description, so changing TagName or
        /// Description leaves this value as it was until it is set too.
        /// </summary>
        private string _tagNameAndDescription;
        private float? _value;
        private float? _firstPeriodValue;
        private float? _secondPeriodValue;
        private float? _valueOpportunityGap;
        private float? _valueNormalOpportunityGap;
        private PerformanceKPIStatus _status;

        private string _process;
        private string _area;
        private string _subArea;
        private string _customerProcess;
        private string _customerArea;
        private string _variableType;
        private string _processGroup;
        private string _processSubGroup;
        private string _processEquipment;
        private string _equipmentFamily;
        private string _criticality;
        private string _mill;
        private string _millLine;
        private string _dimension1;
        private string _dimension2;
        private string _dimension3;
        private string _dimension4;
        private string _dimension5;
        private string _dimension6;
        private string _dimension7;
        private string _dimension8;
        private string _dimension9;
        private string _dimension10;



        [DataMember]
        [Display(Name = "Timestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind (for example Local instead of Unspecified) returns
                // here, keeps the old Kind and raises no notices.
                if (DateTime.Equals(_timestamp, value))
                    return;

                _timestamp = value;

                OnPropertyChanged("DayOfWeek");
                OnPropertyChanged("HourOfDay");
                // DayOfWeek and HourOfDay have no public setters and are computed from Timestamp, so this
                // setter raises their change notices too; without those two calls, bound views
                // would keep showing the old day and hour. They are raised before "Timestamp", so
                // a handler listening for all three sees the derived ones first.
                OnPropertyChanged("Timestamp");
            }
        }
        [DataMember]
        [Display(Name = "DayOfWeek", ResourceType = typeof(GalraTec.Strings))]
        public DayOfWeek DayOfWeek
        {
            get
            {
                // Computed from Timestamp on each read rather than cached, so it can never fall
                // out of step with Timestamp, and the order in which the serializer restores
                // members does not matter.
                return Timestamp.DayOfWeek;
            }
            // Present only so the serializer has a set method; the value always follows Timestamp.
            private set { }
        }

        [DataMember]
        [Display(Name = "HourOfDay", ResourceType = typeof(GalraTec.Strings))]
        public string HourOfDay
        {
            get
            {
                // The "00" format pads to two digits, so hour 7 gives "07" and hour 23 gives "23";
                // the padding keeps plain string sorting in hour order, e.g. "07" before "13",
                // which unpadded "7" and "13" would not.
                return $"{Timestamp.Hour:00}";
            }
            // Present only so the serializer has a set method; the value always follows Timestamp.
            private set { }
        }

        [DataMember]
        [Display(Name = "ID", ResourceType = typeof(GalraTec.Strings))]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                // The name passed to OnPropertyChanged is a string literal that must match the
                // property name exactly; renaming a property without changing its literal leaves
                // listeners keyed on the new name without notices.
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        [Display(Name = "TagName", ResourceType = typeof(GalraTec.Strings))]
        public string TagName
        {
            get => _tagName;
            set
            {
                // Ordinal comparison is case-sensitive and culture-free: "ab" to "AB" counts as a
                // change and is announced, null to null returns early, and null to "" counts as a
                // change.
                if (string.Equals(_tagName, value, StringComparison.Ordinal))
                    return;

                _tagName = value;
                OnPropertyChanged("TagName");
            }
        }

        [DataMember]
        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                    return;

                _description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Settable directly and checked only against its own previous value; nothing here keeps it
        /// consistent with TagName and Description.
        /// </summary>
        [DataMember]
        [Display(Name = "TagNameAndDescription", ResourceType = typeof(GalraTec.Strings))]
        public string TagNameAndDescription
        {
            get => _tagNameAndDescription;
            set
            {
                if (string.Equals(_tagNameAndDescription, value, StringComparison.Ordinal))
                    return;

                _tagNameAndDescription = value;
                OnPropertyChanged("TagNameAndDescription");
            }
        }

        [DataMember]
        [Display(Name = "Value", ResourceType = typeof(GalraTec.Strings))]
        public float? Value
        {
            get => _value;
            set
            {
                // Nullable.Equals treats two nulls as equal and compares present values with
                // float.Equals, which counts NaN as equal to NaN, so assigning null over null, 1.5
                // over 1.5, or NaN over NaN raises nothing, while 1.5 to null raises a notice.
                if (Nullable.Equals(Value, value))
                    return;

                _value = value;
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Held apart from Value and from SecondPeriodValue; setting one of the three neither
        /// changes nor announces the others, so a caller that fills all three needs three
        /// assignments and gets three notices.
        /// </summary>
        [DataMember]
        [Display(Name = "Value", ResourceType = typeof(GalraTec.Strings))]
        public float? FirstPeriodValue
        {
            get => _firstPeriodValue;
            set
            {
                if (Nullable.Equals(FirstPeriodValue, value))
                    return;

                _firstPeriodValue = value;
                OnPropertyChanged("FirstPeriodValue");
            }
        }

        [DataMember]
        [Display(Name = "Value", ResourceType = typeof(GalraTec.Strings))]
        public float? SecondPeriodValue
        {
            get => _secondPeriodValue;
            set
            {
                if (Nullable.Equals(SecondPeriodValue, value))
                    return;

                _secondPeriodValue = value;
                OnPropertyChanged("SecondPeriodValue");
            }
        }

        /// <summary>
        /// Unlike most members of this class it carries no Display attribute, so it has no display
        /// name from GalraTec.Strings; it is still part of the data contract.
        /// </summary>
        [DataMember]
        public float? ValueOpportunityGap
        {
            get => _valueOpportunityGap;
            set
            {
                if (Nullable.Equals(ValueOpportunityGap, value))
                    return;

                _valueOpportunityGap = value;
                OnPropertyChanged("ValueOpportunityGap");
            }
        }

        /// <summary>
        /// Independent of ValueOpportunityGap; neither gap is computed from Value or from the other
        /// here, so callers must assign both.
        /// </summary>
        [DataMember]
        public float? ValueNormalOpportunityGap
        {
            get => _valueNormalOpportunityGap;
            set
            {
                if (Nullable.Equals(ValueNormalOpportunityGap, value))
                    return;

                _valueNormalOpportunityGap = value;
                OnPropertyChanged("ValueNormalOpportunityGap");
            }
        }

        [DataMember]
        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public PerformanceKPIStatus Status
        {
            get => _status;
            set
            {
                // Compared as plain enum values with no range check, so a number not defined in
                // PerformanceKPIStatus is stored and announced like any other.
                if (_status == value)
                    return;

                _status = value;
                OnPropertyChanged("Status");
            }
        }

        
        /// <summary>
        /// The location and classification strings from here through MillLine are independent of
        /// each other: setting Process does not clear, check or update Area, SubArea or the group
        /// and equipment fields.
        /// </summary>
        [DataMember]
        [Display(Name = "Process", ResourceType = typeof(GalraTec.Strings))]
        public string Process
        {
            get => _process;
            set
            {
                if (string.Equals(_process, value, StringComparison.Ordinal))
                    return;

                _process = value;
                OnPropertyChanged("Process");
            }
        }

        [DataMember]
        [Display(Name = "Area", ResourceType = typeof(GalraTec.Strings))]
        public string Area
        {
            get => _area;
            set
            {
                if (string.Equals(_area, value, StringComparison.Ordinal))
                    return;

                _area = value;
                OnPropertyChanged("Area");
            }
        }

        [DataMember]
        [Display(Name = "SubArea", ResourceType = typeof(GalraTec.Strings))]
        public string SubArea
        {
            get => _subArea;
            set
            {
                if (string.Equals(_subArea, value, StringComparison.Ordinal))
                    return;

                _subArea = value;
                OnPropertyChanged("SubArea");
            }
        }

        [DataMember]
        [Display(Name = "CustomerProcess", ResourceType = typeof(GalraTec.Strings))]
        public string CustomerProcess
        {
            get => _customerProcess;
            set
            {
                if (string.Equals(_customerProcess, value, StringComparison.Ordinal))
                    return;

                _customerProcess = value;
                OnPropertyChanged("CustomerProcess");
            }
        }

        /// <summary>
        /// Held apart from Area; both use the same ordinal change check, so the two may hold
        /// different text for the same record.
        /// </summary>
        [DataMember]
        [Display(Name = "CustomerArea", ResourceType = typeof(GalraTec.Strings))]
        public string CustomerArea
        {
            get => _customerArea;
            set
            {
                if (string.Equals(_customerArea, value, StringComparison.Ordinal))
                    return;

                _customerArea = value;
                OnPropertyChanged("CustomerArea");
            }
        }

        [DataMember]
        [Display(Name = "VariableType", ResourceType = typeof(GalraTec.Strings))]
        public string VariableType
        {
            get => _variableType;
            set
            {
                if (string.Equals(_variableType, value, StringComparison.Ordinal))
                    return;

                _variableType = value;
                OnPropertyChanged("VariableType");
            }
        }

        [DataMember]
        [Display(Name = "ProcessGroup", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessGroup
        {
            get => _processGroup;
            set
            {
                if (string.Equals(_processGroup, value, StringComparison.Ordinal))
                    return;

                _processGroup = value;
                OnPropertyChanged("ProcessGroup");
            }
        }

        [DataMember]
        [Display(Name = "ProcessSubGroup", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessSubGroup
        {
            get => _processSubGroup;
            set
            {
                if (string.Equals(_processSubGroup, value, StringComparison.Ordinal))
                    return;

                _processSubGroup = value;
                OnPropertyChanged("ProcessSubGroup");
            }
        }

        [DataMember]
        [Display(Name = "ProcessEquipment", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessEquipment
        {
            get => _processEquipment;
            set
            {
                if (string.Equals(_processEquipment, value, StringComparison.Ordinal))
                    return;

                _processEquipment = value;
                OnPropertyChanged("ProcessEquipment");
            }
        }

        [DataMember]
        [Display(Name = "EquipmentFamily", ResourceType = typeof(GalraTec.Strings))]
        public string EquipmentFamily
        {
            get => _equipmentFamily;
            set
            {
                if (string.Equals(_equipmentFamily, value, StringComparison.Ordinal))
                    return;

                _equipmentFamily = value;
                OnPropertyChanged("EquipmentFamily");
            }
        }

        [DataMember]
        [Display(Name = "Criticality", ResourceType = typeof(GalraTec.Strings))]
        public string Criticality
        {
            get => _criticality;
            set
            {
                if (string.Equals(_criticality, value, StringComparison.Ordinal))
                    return;

                _criticality = value;
                OnPropertyChanged("Criticality");
            }
        }

        [DataMember]
        [Display(Name = "Mill", ResourceType = typeof(GalraTec.Strings))]
        public string Mill
        {
            get => _mill;
            set
            {
                // Same ordinal rule as the other strings: changing only the letter case, e.g.
                // "north" to "North", is a change and raises a notice.
                if (string.Equals(_mill, value, StringComparison.Ordinal))
                    return;

                _mill = value;
                OnPropertyChanged("Mill");
            }
        }

        [DataMember]
        [Display(Name = "MillLine", ResourceType = typeof(GalraTec.Strings))]
        public string MillLine
        {
            get => _millLine;
            set
            {
                if (string.Equals(_millLine, value, StringComparison.Ordinal))
                    return;

                _millLine = value;
                OnPropertyChanged("MillLine");
            }
        }

        /// <summary>
        /// Dimension1 through Dimension10 are free-text slots that carry no meaning in this class;
        /// each has its own field, change check and notice, so filling all ten raises up to ten
        /// separate notices.
        /// </summary>
        [DataMember]
        [Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension1
        {
            get => _dimension1;
            set
            {
                if (string.Equals(_dimension1, value, StringComparison.Ordinal))
                    return;

                _dimension1 = value;
                OnPropertyChanged("Dimension1");
            }
        }

        [DataMember]
        [Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension2
        {
            get => _dimension2;
            set
            {
                if (string.Equals(_dimension2, value, StringComparison.Ordinal))
                    return;

                _dimension2 = value;
                OnPropertyChanged("Dimension2");
            }
        }

        [DataMember]
        [Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension3
        {
            get => _dimension3;
            set
            {
                if (string.Equals(_dimension3, value, StringComparison.Ordinal))
                    return;

                _dimension3 = value;
                OnPropertyChanged("Dimension3");
            }
        }

        [DataMember]
        [Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension4
        {
            get => _dimension4;
            set
            {
                if (string.Equals(_dimension4, value, StringComparison.Ordinal))
                    return;

                _dimension4 = value;
                OnPropertyChanged("Dimension4");
            }
        }

        [DataMember]
        [Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension5
        {
            get => _dimension5;
            set
            {
                if (string.Equals(_dimension5, value, StringComparison.Ordinal))
                    return;

                _dimension5 = value;
                OnPropertyChanged("Dimension5");
            }
        }

        [DataMember]
        [Display(Name = "Dimension6", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension6
        {
            get => _dimension6;
            set
            {
                if (string.Equals(_dimension6, value, StringComparison.Ordinal))
                    return;

                _dimension6 = value;
                OnPropertyChanged("Dimension6");
            }
        }

        [DataMember]
        [Display(Name = "Dimension7", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension7
        {
            get => _dimension7;
            set
            {
                if (string.Equals(_dimension7, value, StringComparison.Ordinal))
                    return;

                _dimension7 = value;
                OnPropertyChanged("Dimension7");
            }
        }

        [DataMember]
        [Display(Name = "Dimension8", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension8
        {
            get => _dimension8;
            set
            {
                if (string.Equals(_dimension8, value, StringComparison.Ordinal))
                    return;

                _dimension8 = value;
                OnPropertyChanged("Dimension8");
            }
        }

        [DataMember]
        [Display(Name = "Dimension9", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension9
        {
            get => _dimension9;
            set
            {
                if (string.Equals(_dimension9, value, StringComparison.Ordinal))
                    return;

                _dimension9 = value;
                OnPropertyChanged("Dimension9");
            }
        }

        [DataMember]
        [Display(Name = "Dimension10", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension10
        {
            get => _dimension10;
            set
            {
                // Trailing or leading spaces count, so "x" and "x " differ under this check and
                // the assignment is stored and announced.
                if (string.Equals(_dimension10, value, StringComparison.Ordinal))
                    return;

                _dimension10 = value;
                OnPropertyChanged("Dimension10");
            }
        }
    }
}
