/*
 * Models one node of a risk summary tree for data-bound views and DataContract transfer. A node
 * holds identity and descriptive text, days-left values, overall and per-source risk figures and
 * counts, per-source detail lists, five risk-band counts and its child nodes in Items. Each
 * settable property stores a new value and calls OnPropertyChanged only when the value differs.
 * Some setters first name read-only properties computed from the value, such as MaxNumericRisk,
 * HasDetails and the pager flags. Roll-up runs in two steps: RisksCalculationSum sets the band
 * counts from a node plus its children, then RisksCalculation overwrites sums, minimum days left
 * and maxima from two lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Extensions;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    /// <summary>
    /// Members are serialized in the fixed Order values below. Properties without DataMember are
    /// not part of the contract: IsExpanded, ItemsPerPage, MaxNumericRisk, HasDetails and the pager
    /// flags. A list absent from the payload stays null after DataContractSerializer
    /// deserialization, because field initializers do not run.
    /// </summary>
    [DataContract]
    public class RiskSummaryItem : DataValidatingModel
    {
        /// <summary>
        /// Backing fields are hidden from the debugger so that only the properties show.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int installationLocalID;
        /// <summary>
        /// Free-text identity of the node. Its setter compares ordinally, so null is a valid stored
        /// value and counts as different from an empty string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        /// <summary>
        /// Null means the node has no days-left figure. GetDaysLeftSummary skips a null here
        /// instead of reading it as zero, so a node without a figure does not pull the rolled-up
        /// minimum down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? daysLeft;
        /// <summary>
        /// Holds the rolled-up minimum written by RisksCalculation. It is also the value that
        /// parent-side entries contribute when another node rolls up over them, so its content here
        /// feeds the next level.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? daysLeftSummary;
        /// <summary>
        /// Stored, notified and serialized only. No calculation in this class reads or writes it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private int? hierarchicalLevel;
        /// <summary>
        /// Backs MaxRisk, and through it MaxNumericRisk, which has no field of its own and is
        /// computed on each read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double maxRisk;
        /// <summary>
        /// Not read or written by either roll-up method. It holds whatever was set from outside or
        /// deserialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double risk;
        /// <summary>
        /// Rolled-up maximum that RisksCalculation raises over parent-side MaxRiskSummary values,
        /// child MaxRisk values and this item's own MaxRisk.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double maxRiskSummary;
        /// <summary>
        /// Rolled-up total that RisksCalculation replaces with the sum over both lists. This item's
        /// previous total is not carried into the new one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sumRisk;
        /// <summary>
        /// The five band fields, from here through veryLowRisk, hold counts as doubles.
        /// RisksCalculationSum adds child counts to a node's counts, and RisksCalculation rounds
        /// all five into itemsByRisk.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double veryHighRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double highRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double mediumRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double lowRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double veryLowRisk;
        /// <summary>
        /// Each source keeps four figures in the order risk, max, average, sum. Of all these
        /// groups, RisksCalculation recomputes only max and sum for preventive, notification, work
        /// order and sensor. Every other figure keeps what was set from outside.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double onLinePredictiveRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double onLinePredictiveMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double onLinePredictiveAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double onLinePredictiveSumRisk;
        /// <summary>
        /// Preventive max and sum are rolled up by RisksCalculation. Preventive risk and average
        /// are left as they were set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double preventiveRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double preventiveMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double preventiveAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double preventiveSumRisk;
        /// <summary>
        /// None of the four process figures is touched by the roll-up methods.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double processRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double processMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double processAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double processSumRisk;
        /// <summary>
        /// Inspection figures are stored and notified only, with no roll-up.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double inspectionRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double inspectionMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double inspectionAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double inspectionSumRisk;
        /// <summary>
        /// Notification max and sum are recomputed during roll-up, while notification risk and
        /// average are not.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double notificationRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double notificationMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double notificationAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double notificationSumRisk;
        /// <summary>
        /// Work order max and sum are recomputed during roll-up, while work order risk and average
        /// are not.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double workOrderRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double workOrderMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double workOrderAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double workOrderSumRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double auxiliaryRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double auxiliaryMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double auxiliaryAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double auxiliarySumRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double motorRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double motorMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double motorAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double motorSumRisk;
        /// <summary>
        /// Per-source counts, from here through motor, are set from outside. They are not kept in
        /// step with the matching lists, so a count and the length of its list can differ.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int onLinePredictives;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int preventives;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int process;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int inspections;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int notifications;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int workOrders;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int auxiliary;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int motor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemOnLinePredictive> onLinePredictiveItems = new List<ItemOnLinePredictive>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemPreventive> preventiveItems = new List<ItemPreventive>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemProcess> processItems = new List<ItemProcess>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemInspection> inspectionItems = new List<ItemInspection>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemNotification> notificationItems = new List<ItemNotification>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemWorkOrder> workOrderItems = new List<ItemWorkOrder>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemAuxiliary> auxiliaryItems = new List<ItemAuxiliary>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemMotor> motorItems = new List<ItemMotor>(); // in the beginning is just empty list, for DataBinding
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemDigitalAsset> digitalAssetItems = new List<ItemDigitalAsset>(); // in the beginning is just empty list, for DataBinding
        /// <summary>
        /// After RisksCalculation this holds exactly five rounded band counts, very high first.
        /// Before that it is the empty list from the initializer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> itemsByRisk = new List<int>(); // in the beginning is just empty list, for DataBinding
        /// <summary>
        /// Without an assigned value this stays at DateTime.MinValue, the default of the struct.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mostRecentTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string objectType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string location;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string operationalArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string criticality;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string catalog;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string category;
        /// <summary>
        /// The four enable flags are stored, notified and serialized only. Nothing in this class
        /// reads them when computing risk figures.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enableProcessToRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enablePreventiveToRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enableNotificationToRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool enableWorkOrderToRisk;
        /// <summary>
        /// Child nodes of the same type. Both roll-up methods take their child lists as arguments
        /// and do not read this field themselves.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<RiskSummaryItem>  items = new List<RiskSummaryItem>();
        /// <summary>
        /// Nullable, so a node can carry no value here. Its setter treats null to null as no
        /// change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? superiorInstallationLocalID;
        /// <summary>
        /// DataContractSerializer creates instances without running field initializers. After such
        /// deserialization this is 0, not 5, unless set again.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int itemsPerPage = 5;
        /// <summary>
        /// Digital asset figures are neither summed nor maximized by the roll-up methods.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double digitalAssetRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double digitalAssetMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double digitalAssetAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double digitalAssetSumRisk;
        /// <summary>
        /// A count held as double, unlike the int counts of the other sources.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double digitalAssets;
        /// <summary>
        /// The sensor list has no pager flag, unlike most other sources, so ItemsPerPage changes do
        /// not affect anything tied to it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ItemSensor> sensorItems = new List<ItemSensor>(); // in the beginning is just empty list, for DataBinding
        /// <summary>
        /// Sensor count, serialized at Order 86 ahead of its four risk figures. Other sources'
        /// counts come after all of their risk figures.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sensor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sensorRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sensorMaxRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sensorAvgRisk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sensorSumRisk;
        /// <summary>
        /// Backing field for view-only expansion state. It is not part of the data contract.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isExpanded;

        /// <summary>
        /// Order 1 places the identifier first on the wire. AutoGenerateFilter false asks UI that
        /// builds filters automatically to skip this property.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(AutoGenerateFilter = false)]
        public int InstallationLocalID
        {
            get { return this.installationLocalID; }
            set
            {
                // Plain int equality, so assigning the same identifier raises nothing.
                if (this.installationLocalID != value)
                {
                    // The field is stored before the notice, so a handler that reads the property
                    // back sees the new value.
                    this.installationLocalID = value;
                    this.OnPropertyChanged("InstallationLocalID");
                }
            }
        }

        /// <summary>
        /// Has no Display attribute, so automatic filter generation is left to its default for this
        /// property.
        /// </summary>
        [DataMember(Order = 2)]
        public string InstallationLocal
        {
            get { return this.installationLocal; }
            set
            {
                // Ordinal comparison, so a change in case alone counts as a change and is
                // announced.
                if (!string.Equals(this.installationLocal, value, StringComparison.Ordinal))
                {
                    this.installationLocal = value;
                    this.OnPropertyChanged("InstallationLocal");
                }
            }
        }

        [DataMember(Order = 3)]
        public string Description
        {
            get { return this.description; }
            set
            {
                // Ordinal equality treats null and an empty string as different. Switching between
                // them stores the new value and raises a notice.
                if (!string.Equals(this.description, value, StringComparison.Ordinal))
                {
                    this.description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Unlike DaysLeftSummary, this carries no Display attribute.
        /// </summary>
        [DataMember(Order = 4)]
        public float? DaysLeft
        {
            get { return this.daysLeft; }
            set
            {
                // Lifted comparison on float?: null against null is equal and raises nothing,
                // while null against a number differs.
                if (DaysLeft != value)
                {
                    this.daysLeft = value;
                    this.OnPropertyChanged("DaysLeft");
                }
            }
        }

        [DataMember(Order = 5)]
        [Display(AutoGenerateFilter = false)]
        public float? DaysLeftSummary
        {
            get { return this.daysLeftSummary; }
            set
            {
                // Reads through the property rather than the field. Both give the same value,
                // because the getter does nothing else.
                if (DaysLeftSummary != value)
                {
                    this.daysLeftSummary = value;
                    this.OnPropertyChanged("DaysLeftSummary");
                }
            }
        }

        [DataMember(Order = 6)]
        [Display(AutoGenerateFilter = false)]
        public int? HierarchicalLevel
        {
            get { return this.hierarchicalLevel; }
            set
            {
                // Lifted int? comparison. Null to 3 or 3 to null counts as a change, while null to
                // null does not.
                if (this.hierarchicalLevel != value)
                {
                    this.hierarchicalLevel = value;
                    this.OnPropertyChanged("HierarchicalLevel");
                }
            }
        }


        [DataMember(Order = 7)]
        public double MaxRisk
        {
            get { return maxRisk; }
            set
            {
                // For doubles, NaN != NaN is true, so assigning NaN always raises a notice.
                if (maxRisk != value)
                {
                    maxRisk = value;
                    // MaxNumericRisk has no setter of its own. A binding to it refreshes only
                    // through this notice.
                    this.OnPropertyChanged("MaxNumericRisk");
                    // MaxRisk itself is announced after its derived value.
                    this.OnPropertyChanged("MaxRisk");
                }
            }
        }

        /// <summary>
        /// Serialized and notified only. Neither roll-up method reads or writes it.
        /// </summary>
        [DataMember(Order = 8)]
        [Display(AutoGenerateFilter = false)]
        public double Risk
        {
            get { return risk; }
            set
            {
                if (risk != value)
                {
                    risk = value;
                    this.OnPropertyChanged("Risk");
                }
            }
        }

        /// <summary>
        /// Written by RisksCalculation and read back from parent-side entries by GetMaxRiskSummary.
        /// An entry contributes whatever it holds when passed in, so one not yet rolled up
        /// contributes its stored figure, 0 by default.
        /// </summary>
        [DataMember(Order = 9)]
        [Display(AutoGenerateFilter = false)]
        public double MaxRiskSummary
        {
            get { return maxRiskSummary; }
            set
            {
                if (maxRiskSummary != value)
                {
                    maxRiskSummary = value;
                    this.OnPropertyChanged("MaxRiskSummary");
                }
            }
        }

        /// <summary>
        /// GetSumRisk reads this property from both lists, so a node's total is built only from the
        /// figures its entries already hold.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(AutoGenerateFilter = false)]
        public double SumRisk
        {
            get { return sumRisk; }
            set
            {
                if (sumRisk != value)
                {
                    sumRisk = value;
                    this.OnPropertyChanged("SumRisk");
                }
            }
        }

        /// <summary>
        /// Set by RisksCalculationSum. The setter raises only its own name, so ItemsByRisk lags
        /// behind until RisksCalculation copies the bands.
        /// </summary>
        [DataMember(Order = 11)]
        [Display(AutoGenerateFilter = false)]
        public double VeryHighRisk
        {
            get { return veryHighRisk; }
            set
            {
                if (veryHighRisk != value)
                {
                    veryHighRisk = value;
                    this.OnPropertyChanged("VeryHighRisk");
                }
            }
        }

        /// <summary>
        /// Summed from children as it is, negatives included, by GetSumHighRisk.
        /// </summary>
        [DataMember(Order = 12)]
        [Display(AutoGenerateFilter = false)]
        public double HighRisk
        {
            get { return highRisk; }
            set
            {
                if (highRisk != value)
                {
                    highRisk = value;
                    this.OnPropertyChanged("HighRisk");
                }
            }
        }

        /// <summary>
        /// The only band whose child values are filtered. GetMediumRisk adds only children with a
        /// value above zero.
        /// </summary>
        [DataMember(Order = 13)]
        [Display(AutoGenerateFilter = false)]
        public double MediumRisk
        {
            get { return mediumRisk; }
            set
            {
                if (mediumRisk != value)
                {
                    mediumRisk = value;
                    this.OnPropertyChanged("MediumRisk");
                }
            }
        }

        /// <summary>
        /// Summed from children without filtering, like the high band.
        /// </summary>
        [DataMember(Order = 14)]
        [Display(AutoGenerateFilter = false)]
        public double LowRisk
        {
            get { return lowRisk; }
            set
            {
                if (lowRisk != value)
                {
                    lowRisk = value;
                    this.OnPropertyChanged("LowRisk");
                }
            }
        }

        /// <summary>
        /// The last band. It is the fifth and final entry of ItemsByRisk.
        /// </summary>
        [DataMember(Order = 15)]
        [Display(AutoGenerateFilter = false)]
        public double VeryLowRisk
        {
            get { return veryLowRisk; }
            set
            {
                if (veryLowRisk != value)
                {
                    veryLowRisk = value;
                    this.OnPropertyChanged("VeryLowRisk");
                }
            }
        }

        /// <summary>
        /// The on-line predictive group, Orders 16 to 19, is serialized and notified only. The
        /// roll-up methods leave it alone.
        /// </summary>
        [DataMember(Order = 16)]
        [Display(AutoGenerateFilter = false)]
        public double OnLinePredictiveRisk
        {
            get { return onLinePredictiveRisk; }
            set
            {
                if (onLinePredictiveRisk != value)
                {
                    onLinePredictiveRisk = value;
                    this.OnPropertyChanged("OnLinePredictiveRisk");
                }
            }
        }

        [DataMember(Order = 17)]
        [Display(AutoGenerateFilter = false)]
        public double OnLinePredictiveMaxRisk
        {
            get { return onLinePredictiveMaxRisk; }
            set
            {
                if (onLinePredictiveMaxRisk != value)
                {
                    onLinePredictiveMaxRisk = value;
                    this.OnPropertyChanged("OnLinePredictiveMaxRisk");
                }
            }
        }

        /// <summary>
        /// The averages of every source are set from outside only. No method here computes one.
        /// </summary>
        [DataMember(Order = 18)]
        [Display(AutoGenerateFilter = false)]
        public double OnLinePredictiveAvgRisk
        {
            get { return onLinePredictiveAvgRisk; }
            set
            {
                if (onLinePredictiveAvgRisk != value)
                {
                    onLinePredictiveAvgRisk = value;
                    this.OnPropertyChanged("OnLinePredictiveAvgRisk");
                }
            }
        }

        [DataMember(Order = 19)]
        [Display(AutoGenerateFilter = false)]
        public double OnLinePredictiveSumRisk
        {
            get { return onLinePredictiveSumRisk; }
            set
            {
                if (onLinePredictiveSumRisk != value)
                {
                    onLinePredictiveSumRisk = value;
                    this.OnPropertyChanged("OnLinePredictiveSumRisk");
                }
            }
        }

        /// <summary>
        /// Preventive risk itself is not recomputed. Only its max and sum are.
        /// </summary>
        [DataMember(Order = 20)]
        [Display(AutoGenerateFilter = false)]
        public double PreventiveRisk
        {
            get { return preventiveRisk; }
            set
            {
                if (preventiveRisk != value)
                {
                    preventiveRisk = value;
                    this.OnPropertyChanged("PreventiveRisk");
                }
            }
        }

        /// <summary>
        /// Overwritten by RisksCalculation with the largest of the parent-side, child and own
        /// values. During that same roll-up it is also read from both lists.
        /// </summary>
        [DataMember(Order = 21)]
        [Display(AutoGenerateFilter = false)]
        public double PreventiveMaxRisk
        {
            get { return preventiveMaxRisk; }
            set
            {
                if (preventiveMaxRisk != value)
                {
                    preventiveMaxRisk = value;
                    this.OnPropertyChanged("PreventiveMaxRisk");
                }
            }
        }

        [DataMember(Order = 22)]
        [Display(AutoGenerateFilter = false)]
        public double PreventiveAvgRisk
        {
            get { return preventiveAvgRisk; }
            set
            {
                if (preventiveAvgRisk != value)
                {
                    preventiveAvgRisk = value;
                    this.OnPropertyChanged("PreventiveAvgRisk");
                }
            }
        }

        /// <summary>
        /// Overwritten by RisksCalculation with the sum of both lists' values. The value held
        /// before the call is discarded.
        /// </summary>
        [DataMember(Order = 23)]
        [Display(AutoGenerateFilter = false)]
        public double PreventiveSumRisk
        {
            get { return preventiveSumRisk; }
            set
            {
                if (preventiveSumRisk != value)
                {
                    preventiveSumRisk = value;
                    this.OnPropertyChanged("PreventiveSumRisk");
                }
            }
        }

        /// <summary>
        /// Process figures, Orders 24 to 27, are set from outside only.
        /// </summary>
        [DataMember(Order = 24)]
        [Display(AutoGenerateFilter = false)]
        public double ProcessRisk
        {
            get { return processRisk; }
            set
            {
                if (processRisk != value)
                {
                    processRisk = value;
                    this.OnPropertyChanged("ProcessRisk");
                }
            }
        }

        [DataMember(Order = 25)]
        [Display(AutoGenerateFilter = false)]
        public double ProcessMaxRisk
        {
            get { return processMaxRisk; }
            set
            {
                if (processMaxRisk != value)
                {
                    processMaxRisk = value;
                    this.OnPropertyChanged("ProcessMaxRisk");
                }
            }
        }

        [DataMember(Order = 26)]
        [Display(AutoGenerateFilter = false)]
        public double ProcessAvgRisk
        {
            get { return processAvgRisk; }
            set
            {
                if (processAvgRisk != value)
                {
                    processAvgRisk = value;
                    this.OnPropertyChanged("ProcessAvgRisk");
                }
            }
        }

        [DataMember(Order = 27)]
        [Display(AutoGenerateFilter = false)]
        public double ProcessSumRisk
        {
            get { return processSumRisk; }
            set
            {
                if (processSumRisk != value)
                {
                    processSumRisk = value;
                    this.OnPropertyChanged("ProcessSumRisk");
                }
            }
        }

        /// <summary>
        /// Inspection figures, Orders 28 to 31, are not touched by the roll-up.
        /// </summary>
        [DataMember(Order = 28)]
        [Display(AutoGenerateFilter = false)]
        public double InspectionRisk
        {
            get { return inspectionRisk; }
            set
            {
                if (inspectionRisk != value)
                {
                    inspectionRisk = value;
                    this.OnPropertyChanged("InspectionRisk");
                }
            }
        }

        [DataMember(Order = 29)]
        [Display(AutoGenerateFilter = false)]
        public double InspectionMaxRisk
        {
            get { return inspectionMaxRisk; }
            set
            {
                if (inspectionMaxRisk != value)
                {
                    inspectionMaxRisk = value;
                    this.OnPropertyChanged("InspectionMaxRisk");
                }
            }
        }

        [DataMember(Order = 30)]
        [Display(AutoGenerateFilter = false)]
        public double InspectionAvgRisk
        {
            get { return inspectionAvgRisk; }
            set
            {
                if (inspectionAvgRisk != value)
                {
                    inspectionAvgRisk = value;
                    this.OnPropertyChanged("InspectionAvgRisk");
                }
            }
        }

        [DataMember(Order = 31)]
        [Display(AutoGenerateFilter = false)]
        public double InspectionSumRisk
        {
            get { return inspectionSumRisk; }
            set
            {
                if (inspectionSumRisk != value)
                {
                    inspectionSumRisk = value;
                    this.OnPropertyChanged("InspectionSumRisk");
                }
            }
        }

        [DataMember(Order = 32)]
        [Display(AutoGenerateFilter = false)]
        public double NotificationRisk
        {
            get { return notificationRisk; }
            set
            {
                if (notificationRisk != value)
                {
                    notificationRisk = value;
                    this.OnPropertyChanged("NotificationRisk");
                }
            }
        }

        /// <summary>
        /// Rolled up like PreventiveMaxRisk, from both lists and this item's own value, so it can
        /// only stay or grow across calls.
        /// </summary>
        [DataMember(Order = 33)]
        [Display(AutoGenerateFilter = false)]
        public double NotificationMaxRisk
        {
            get { return notificationMaxRisk; }
            set
            {
                if (notificationMaxRisk != value)
                {
                    notificationMaxRisk = value;
                    this.OnPropertyChanged("NotificationMaxRisk");
                }
            }
        }

        [DataMember(Order = 34)]
        [Display(AutoGenerateFilter = false)]
        public double NotificationAvgRisk
        {
            get { return notificationAvgRisk; }
            set
            {
                if (notificationAvgRisk != value)
                {
                    notificationAvgRisk = value;
                    this.OnPropertyChanged("NotificationAvgRisk");
                }
            }
        }

        /// <summary>
        /// Replaced by the sum over both lists during RisksCalculation.
        /// </summary>
        [DataMember(Order = 35)]
        [Display(AutoGenerateFilter = false)]
        public double NotificationSumRisk
        {
            get { return notificationSumRisk; }
            set
            {
                if (notificationSumRisk != value)
                {
                    notificationSumRisk = value;
                    this.OnPropertyChanged("NotificationSumRisk");
                }
            }
        }

        [DataMember(Order = 36)]
        [Display(AutoGenerateFilter = false)]
        public double WorkOrderRisk
        {
            get { return workOrderRisk; }
            set
            {
                if (workOrderRisk != value)
                {
                    workOrderRisk = value;
                    this.OnPropertyChanged("WorkOrderRisk");
                }
            }
        }

        /// <summary>
        /// Rolled up by GetWorkOrderMaxRisk. The result can only match or exceed the value held
        /// before the call.
        /// </summary>
        [DataMember(Order = 37)]
        [Display(AutoGenerateFilter = false)]
        public double WorkOrderMaxRisk
        {
            get { return workOrderMaxRisk; }
            set
            {
                if (workOrderMaxRisk != value)
                {
                    workOrderMaxRisk = value;
                    this.OnPropertyChanged("WorkOrderMaxRisk");
                }
            }
        }

        [DataMember(Order = 38)]
        [Display(AutoGenerateFilter = false)]
        public double WorkOrderAvgRisk
        {
            get { return workOrderAvgRisk; }
            set
            {
                if (workOrderAvgRisk != value)
                {
                    workOrderAvgRisk = value;
                    this.OnPropertyChanged("WorkOrderAvgRisk");
                }
            }
        }

        /// <summary>
        /// Replaced, not accumulated, by RisksCalculation.
        /// </summary>
        [DataMember(Order = 39)]
        [Display(AutoGenerateFilter = false)]
        public double WorkOrderSumRisk
        {
            get { return workOrderSumRisk; }
            set
            {
                if (workOrderSumRisk != value)
                {
                    workOrderSumRisk = value;
                    this.OnPropertyChanged("WorkOrderSumRisk");
                }
            }
        }

        /// <summary>
        /// Auxiliary figures, Orders 40 to 43, are stored and notified only.
        /// </summary>
        [DataMember(Order = 40)]
        [Display(AutoGenerateFilter = false)]
        public double AuxiliaryRisk
        {
            get { return auxiliaryRisk; }
            set
            {
                if (auxiliaryRisk != value)
                {
                    auxiliaryRisk = value;
                    this.OnPropertyChanged("AuxiliaryRisk");
                }
            }
        }

        [DataMember(Order = 41)]
        [Display(AutoGenerateFilter = false)]
        public double AuxiliaryMaxRisk
        {
            get { return auxiliaryMaxRisk; }
            set
            {
                if (auxiliaryMaxRisk != value)
                {
                    auxiliaryMaxRisk = value;
                    this.OnPropertyChanged("AuxiliaryMaxRisk");
                }
            }
        }

        [DataMember(Order = 42)]
        [Display(AutoGenerateFilter = false)]
        public double AuxiliaryAvgRisk
        {
            get { return auxiliaryAvgRisk; }
            set
            {
                if (auxiliaryAvgRisk != value)
                {
                    auxiliaryAvgRisk = value;
                    this.OnPropertyChanged("AuxiliaryAvgRisk");
                }
            }
        }

        [DataMember(Order = 43)]
        [Display(AutoGenerateFilter = false)]
        public double AuxiliarySumRisk
        {
            get { return auxiliarySumRisk; }
            set
            {
                if (auxiliarySumRisk != value)
                {
                    auxiliarySumRisk = value;
                    this.OnPropertyChanged("AuxiliarySumRisk");
                }
            }
        }

        /// <summary>
        /// Motor figures, Orders 44 to 47, are stored and notified only.
        /// </summary>
        [DataMember(Order = 44)]
        [Display(AutoGenerateFilter = false)]
        public double MotorRisk
        {
            get { return motorRisk; }
            set
            {
                if (motorRisk != value)
                {
                    motorRisk = value;
                    this.OnPropertyChanged("MotorRisk");
                }
            }
        }

        [DataMember(Order = 45)]
        [Display(AutoGenerateFilter = false)]
        public double MotorMaxRisk
        {
            get { return motorMaxRisk; }
            set
            {
                if (motorMaxRisk != value)
                {
                    motorMaxRisk = value;
                    this.OnPropertyChanged("MotorMaxRisk");
                }
            }
        }

        [DataMember(Order = 46)]
        [Display(AutoGenerateFilter = false)]
        public double MotorAvgRisk
        {
            get { return motorAvgRisk; }
            set
            {
                if (motorAvgRisk != value)
                {
                    motorAvgRisk = value;
                    this.OnPropertyChanged("MotorAvgRisk");
                }
            }
        }

        [DataMember(Order = 47)]
        [Display(AutoGenerateFilter = false)]
        public double MotorSumRisk
        {
            get { return motorSumRisk; }
            set
            {
                if (motorSumRisk != value)
                {
                    motorSumRisk = value;
                    this.OnPropertyChanged("MotorSumRisk");
                }
            }
        }

        /// <summary>
        /// Counts occupy Orders 48 to 55. None is derived from the length of its list here.
        /// </summary>
        [DataMember(Order = 48)]
        [Display(AutoGenerateFilter = false)]
        public int OnLinePredictives
        {
            get { return onLinePredictives; }
            set
            {
                if (onLinePredictives != value)
                {
                    onLinePredictives = value;
                    this.OnPropertyChanged("OnLinePredictives");
                }
            }
        }

        [DataMember(Order = 49)]
        [Display(AutoGenerateFilter = false)]
        public int Preventives
        {
            get { return preventives; }
            set
            {
                if (preventives != value)
                {
                    preventives = value;
                    this.OnPropertyChanged("Preventives");
                }
            }
        }

        [DataMember(Order = 50)]
        [Display(AutoGenerateFilter = false)]
        public int Process
        {
            get { return process; }
            set
            {
                if (process != value)
                {
                    process = value;
                    this.OnPropertyChanged("Process");
                }
            }
        }

        [DataMember(Order = 51)]
        [Display(AutoGenerateFilter = false)]
        public int Inspections
        {
            get { return inspections; }
            set
            {
                if (inspections != value)
                {
                    inspections = value;
                    this.OnPropertyChanged("Inspections");
                }
            }
        }

        [DataMember(Order = 52)]
        [Display(AutoGenerateFilter = false)]
        public int Notifications
        {
            get { return notifications; }
            set
            {
                if (notifications != value)
                {
                    notifications = value;
                    this.OnPropertyChanged("Notifications");
                }
            }
        }

        [DataMember(Order = 53)]
        [Display(AutoGenerateFilter = false)]
        public int WorkOrders
        {
            get { return workOrders; }
            set
            {
                if (workOrders != value)
                {
                    workOrders = value;
                    this.OnPropertyChanged("WorkOrders");
                }
            }
        }

        [DataMember(Order = 54)]
        [Display(AutoGenerateFilter = false)]
        public int Auxiliary
        {
            get { return auxiliary; }
            set
            {
                if (auxiliary != value)
                {
                    auxiliary = value;
                    this.OnPropertyChanged("Auxiliary");
                }
            }
        }

        [DataMember(Order = 55)]
        [Display(AutoGenerateFilter = false)]
        public int Motor
        {
            get { return motor; }
            set
            {
                if (motor != value)
                {
                    motor = value;
                    this.OnPropertyChanged("Motor");
                }
            }
        }

        /// <summary>
        /// The detail lists, Orders 56 to 64, follow the counts on the wire.
        /// </summary>
        [DataMember(Order = 56)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemOnLinePredictive> OnLinePredictiveItems
        {
            get { return this.onLinePredictiveItems; }
            set
            {
                // List<T> does not override Equals, so this compares references. Assigning the
                // same list after changing its contents returns early and raises nothing. Replace
                // the list to notify.
                if (Equals(this.OnLinePredictiveItems, value))
                {
                    return;
                }
                // There is no null check. A null list is stored, and a binding that then reads
                // OnLinePredictivePagerEnabled gets the exception from Count().
                this.onLinePredictiveItems = value;
                // Dependent flags are raised before the list itself, so a view updating on the
                // list sees the flags already current.
                this.OnPropertyChanged("OnLinePredictivePagerEnabled");
                this.OnPropertyChanged("OnLinePredictiveItems");
            }
        }

        [DataMember(Order = 57)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemPreventive> PreventiveItems
        {
            get { return this.preventiveItems; }
            set
            {
                // Static object.Equals returns true when both are null or the same reference, and
                // otherwise falls back to List's reference equality. Two lists with equal contents
                // still count as different, so the new one is stored and announced.
                if (Equals(this.PreventiveItems, value))
                {
                    return;
                }
                this.preventiveItems = value;
                // PreventiveItems feeds HasDetails, so that flag must be refreshed whenever the
                // list is replaced.
                this.OnPropertyChanged("HasDetails");
                this.OnPropertyChanged("PreventivePagerEnabled");
                this.OnPropertyChanged("PreventiveItems");
            }
        }

        /// <summary>
        /// Process items do not feed HasDetails, so only the pager flag and the list are announced.
        /// </summary>
        [DataMember(Order = 58)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemProcess> ProcessItems
        {
            get { return this.processItems; }
            set
            {
                if (Equals(this.ProcessItems, value))
                {
                    return;
                }
                this.processItems = value;
                this.OnPropertyChanged("ProcessPagerEnabled");
                this.OnPropertyChanged("ProcessItems");
            }
        }

        /// <summary>
        /// Same pattern as ProcessItems: the pager flag first, then the list.
        /// </summary>
        [DataMember(Order = 59)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemInspection> InspectionItems
        {
            get { return this.inspectionItems; }
            set
            {
                if (Equals(this.InspectionItems, value))
                {
                    return;
                }
                this.inspectionItems = value;
                this.OnPropertyChanged("InspectionPagerEnabled");
                this.OnPropertyChanged("InspectionItems");
            }
        }

        [DataMember(Order = 60)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemNotification> NotificationItems
        {
            get { return this.notificationItems; }
            set
            {
                if (Equals(this.NotificationItems, value))
                {
                    return;
                }
                this.notificationItems = value;
                // NotificationItems feeds HasDetails, so that flag must be refreshed whenever the
                // list is replaced.
                this.OnPropertyChanged("HasDetails");
                this.OnPropertyChanged("NotificationPagerEnabled");
                this.OnPropertyChanged("NotificationItems");
            }
        }

        [DataMember(Order = 61)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemWorkOrder> WorkOrderItems
        {
            get { return this.workOrderItems; }
            set
            {
                if (Equals(this.WorkOrderItems, value))
                {
                    return;
                }
                this.workOrderItems = value;
                // WorkOrderItems feeds HasDetails, so that flag must be refreshed whenever the
                // list is replaced.
                this.OnPropertyChanged("HasDetails");
                this.OnPropertyChanged("WorkOrderPagerEnabled");
                this.OnPropertyChanged("WorkOrderItems");
            }
        }

        [DataMember(Order = 62)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemAuxiliary> AuxiliaryItems
        {
            get { return this.auxiliaryItems; }
            set
            {
                if (Equals(this.AuxiliaryItems, value))
                {
                    return;
                }
                // No pager flag or HasDetails depends on this list, so only the list itself is
                // announced.
                this.auxiliaryItems = value;
                this.OnPropertyChanged("AuxiliaryItems");
            }
        }

        [DataMember(Order = 63)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemMotor> MotorItems
        {
            get { return this.motorItems; }
            set
            {
                // Like AuxiliaryItems, motor items have no dependent flag.
                if (Equals(this.MotorItems, value))
                {
                    return;
                }
                this.motorItems = value;
                this.OnPropertyChanged("MotorItems");
            }
        }

        /// <summary>
        /// Carries no Display attribute, unlike the other detail lists.
        /// </summary>
        [DataMember(Order = 64)]
        public List<ItemDigitalAsset> DigitalAssetItems
        {
            get { return this.digitalAssetItems; }
            set
            {
                if (Equals(this.DigitalAssetItems, value))
                {
                    return;
                }
                // DigitalAssetPagerEnabled depends on this list, so it is raised along with it.
                this.digitalAssetItems = value;
                this.OnPropertyChanged("DigitalAssetPagerEnabled");
                this.OnPropertyChanged("DigitalAssetItems");
            }
        }

        /// <summary>
        /// RisksCalculation assigns a new list on each call. The reference check therefore passes,
        /// and the notice goes out even when the five counts are unchanged.
        /// </summary>
        [DataMember(Order = 65)]
        [Display(AutoGenerateFilter = false)]
        public List<int> ItemsByRisk 
        {
            get { return this.itemsByRisk; }
            set
            {
                if (Equals(this.ItemsByRisk, value))
                {
                    return;
                }
                this.itemsByRisk = value;
                this.OnPropertyChanged("ItemsByRisk");
            }
        }


        [DataMember(Order = 66)]
        [Display(AutoGenerateFilter = false)]
        public DateTime MostRecentTimestamp
        {
            get { return this.mostRecentTimestamp; }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind is
                // treated as unchanged and is not stored.
                if (this.mostRecentTimestamp != value)
                {
                    this.mostRecentTimestamp = value;
                    this.OnPropertyChanged("MostRecentTimestamp");
                }
            }
        }


        /// <summary>
        /// Orders 67 to 73 are descriptive strings, each compared ordinally, so a change in case
        /// alone is announced.
        /// </summary>
        [DataMember(Order = 67)]
        public string InstallationLocalStatus
        {
            get { return this.installationLocalStatus; }
            set
            {
                if (!string.Equals(this.installationLocalStatus, value, StringComparison.Ordinal))
                {
                    this.installationLocalStatus = value;
                    this.OnPropertyChanged("InstallationLocalStatus");
                }
            }
        }

        [DataMember(Order = 68)]
        public string ObjectType
        {
            get { return this.objectType; }
            set
            {
                if (!string.Equals(this.objectType, value, StringComparison.Ordinal))
                {
                    this.objectType = value;
                    this.OnPropertyChanged("ObjectType");
                }
            }
        }

        [DataMember(Order = 69)]
        public string Location
        {
            get { return this.location; }
            set
            {
                if (!string.Equals(this.location, value, StringComparison.Ordinal))
                {
                    this.location = value;
                    this.OnPropertyChanged("Location");
                }
            }
        }

        [DataMember(Order = 70)]
        public string OperationalArea
        {
            get { return this.operationalArea; }
            set
            {
                if (!string.Equals(this.operationalArea, value, StringComparison.Ordinal))
                {
                    this.operationalArea = value;
                    this.OnPropertyChanged("OperationalArea");
                }
            }
        }

        [DataMember(Order = 71)]
        public string Criticality
        {
            get { return this.criticality; }
            set
            {
                if (!string.Equals(this.criticality, value, StringComparison.Ordinal))
                {
                    this.criticality = value;
                    this.OnPropertyChanged("Criticality");
                }
            }
        }

        [DataMember(Order = 72)]
        public string Catalog
        {
            get { return this.catalog; }
            set
            {
                if (!string.Equals(this.catalog, value, StringComparison.Ordinal))
                {
                    this.catalog = value;
                    this.OnPropertyChanged("Catalog");
                }
            }
        }

        [DataMember(Order = 73)]
        public string Category
        {
            get { return this.category; }
            set
            {
                if (!string.Equals(this.category, value, StringComparison.Ordinal))
                {
                    this.category = value;
                    this.OnPropertyChanged("Category");
                }
            }
        }


        /// <summary>
        /// The four enable flags, Orders 74 to 77, are not read by the roll-up methods.
        /// </summary>
        [DataMember(Order = 74)]
        [Display(AutoGenerateFilter = false)]
        public bool EnableProcessToRisk
        {
            get { return enableProcessToRisk; }
            set
            {
                if (enableProcessToRisk != value)
                {
                    enableProcessToRisk = value;
                    this.OnPropertyChanged("EnableProcessToRisk");
                }
            }
        }
        [DataMember(Order = 75)]
        [Display(AutoGenerateFilter = false)]
        public bool EnablePreventiveToRisk
        {
            get { return enablePreventiveToRisk; }
            set
            {
                if (enablePreventiveToRisk != value)
                {
                    enablePreventiveToRisk = value;
                    this.OnPropertyChanged("EnablePreventiveToRisk");
                }
            }
        }
        [DataMember(Order = 76)]
        [Display(AutoGenerateFilter = false)]
        public bool EnableNotificationToRisk
        {
            get { return enableNotificationToRisk; }
            set
            {
                if (enableNotificationToRisk != value)
                {
                    enableNotificationToRisk = value;
                    this.OnPropertyChanged("EnableNotificationToRisk");
                }
            }
        }
        [DataMember(Order = 77)]
        [Display(AutoGenerateFilter = false)]
        public bool EnableWorkOrderToRisk
        {
            get { return enableWorkOrderToRisk; }
            set
            {
                if (enableWorkOrderToRisk != value)
                {
                    enableWorkOrderToRisk = value;
                    this.OnPropertyChanged("EnableWorkOrderToRisk");
                }
            }
        }

        /// <summary>
        /// The roll-up methods receive child lists as arguments and do not read this property.
        /// </summary>
        [DataMember(Order = 78)]
        [Display(AutoGenerateFilter = false)]
        public List<RiskSummaryItem> Items
        {
            get { return this.items; }
            set
            {
                // Reference comparison. Adding children to the same list raises no notice.
                if (Equals(this.items, value))
                {
                    return;
                }
                this.items = value;
                this.OnPropertyChanged("Items");
            }
        }


        /// <summary>
        /// Order 79 puts this after Items on the wire.
        /// </summary>
        [DataMember(Order = 79)]
        [Display(AutoGenerateFilter = false)]
        public int? SuperiorInstallationLocalID
        {
            get { return this.superiorInstallationLocalID; }
            set
            {
                // Lifted int? comparison: null to null is no change.
                if (this.SuperiorInstallationLocalID != value)
                {
                    this.superiorInstallationLocalID = value;
                    this.OnPropertyChanged("SuperiorInstallationLocalID");
                }
            }
        }

        /// <summary>
        /// Digital asset figures, Orders 80 to 84, are set from outside only.
        /// </summary>
        [DataMember(Order = 80)]
        [Display(AutoGenerateFilter = false)]
        public double DigitalAssetRisk
        {
            get { return digitalAssetRisk; }
            set
            {
                if (digitalAssetRisk != value)
                {
                    digitalAssetRisk = value;
                    this.OnPropertyChanged("DigitalAssetRisk");
                }
            }
        }

        [DataMember(Order = 81)]
        [Display(AutoGenerateFilter = false)]
        public double DigitalAssetMaxRisk
        {
            get { return digitalAssetMaxRisk; }
            set
            {
                if (digitalAssetMaxRisk != value)
                {
                    digitalAssetMaxRisk = value;
                    this.OnPropertyChanged("DigitalAssetMaxRisk");
                }
            }
        }

        [DataMember(Order = 82)]
        [Display(AutoGenerateFilter = false)]
        public double DigitalAssetAvgRisk
        {
            get { return digitalAssetAvgRisk; }
            set
            {
                if (digitalAssetAvgRisk != value)
                {
                    digitalAssetAvgRisk = value;
                    this.OnPropertyChanged("DigitalAssetAvgRisk");
                }
            }
        }

        [DataMember(Order = 83)]
        [Display(AutoGenerateFilter = false)]
        public double DigitalAssetSumRisk
        {
            get { return digitalAssetSumRisk; }
            set
            {
                if (digitalAssetSumRisk != value)
                {
                    digitalAssetSumRisk = value;
                    this.OnPropertyChanged("DigitalAssetSumRisk");
                }
            }
        }

        [DataMember(Order = 84)]
        [Display(AutoGenerateFilter = false)]
        public double DigitalAssets
        {
            get { return digitalAssets; }
            set
            {
                // Compared as double, so assigning NaN always counts as a change and raises a
                // notice.
                if (digitalAssets != value)
                {
                    digitalAssets = value;
                    this.OnPropertyChanged("DigitalAssets");
                }
            }
        }


        /// <summary>
        /// Order 85. This list is serialized after the digital asset figures.
        /// </summary>
        [DataMember(Order = 85)]
        [Display(AutoGenerateFilter = false)]
        public List<ItemSensor> SensorItems
        {
            get { return this.sensorItems; }
            set
            {
                if (Equals(this.SensorItems, value))
                {
                    return;
                }
                // No pager flag exists for sensors, so only the list is announced.
                this.sensorItems = value;
                this.OnPropertyChanged("SensorItems");
            }
        }

        [DataMember(Order = 86)]
        [Display(AutoGenerateFilter = false)]
        public int Sensor
        {
            get { return sensor; }
            set
            {
                if (sensor != value)
                {
                    sensor = value;
                    this.OnPropertyChanged("Sensor");
                }
            }
        }

        [DataMember(Order = 87)]
        [Display(AutoGenerateFilter = false)]
        public double SensorRisk
        {
            get { return sensorRisk; }
            set
            {
                if (sensorRisk != value)
                {
                    sensorRisk = value;
                    this.OnPropertyChanged("SensorRisk");
                }
            }
        }

        /// <summary>
        /// The only sensor figures that the roll-up recomputes are this maximum and SensorSumRisk.
        /// </summary>
        [DataMember(Order = 88)]
        [Display(AutoGenerateFilter = false)]
        public double SensorMaxRisk
        {
            get { return sensorMaxRisk; }
            set
            {
                if (sensorMaxRisk != value)
                {
                    sensorMaxRisk = value;
                    this.OnPropertyChanged("SensorMaxRisk");
                }
            }
        }

        [DataMember(Order = 89)]
        [Display(AutoGenerateFilter = false)]
        public double SensorAvgRisk
        {
            get { return sensorAvgRisk; }
            set
            {
                if (sensorAvgRisk != value)
                {
                    sensorAvgRisk = value;
                    this.OnPropertyChanged("SensorAvgRisk");
                }
            }
        }

        [DataMember(Order = 90)]
        [Display(AutoGenerateFilter = false)]
        public double SensorSumRisk
        {
            get { return sensorSumRisk; }
            set
            {
                if (sensorSumRisk != value)
                {
                    sensorSumRisk = value;
                    this.OnPropertyChanged("SensorSumRisk");
                }
            }
        }

        /// <summary>
        /// Derived from MaxRisk and not serialized. Its change notice is raised by the MaxRisk
        /// setter, so any other path that changes maxRisk must raise it too.
        /// </summary>
        public NumericRisk MaxNumericRisk
        {
            // Computed on every read by the ToNumericRisk extension on MaxRisk. No result is
            // cached.
            get { return MaxRisk.ToNumericRisk(); }
        }

        /// <summary>
        /// Not a data member, so expansion state is not serialized and starts false after
        /// deserialization.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                // Assigning the current value raises nothing.
                if (this.isExpanded != value)
                {
                    this.isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }

        /// <summary>
        /// Not a data member, so it is not serialized. The setter accepts any value without checks.
        /// Each pager flag depends on it, so all of them are raised before ItemsPerPage itself.
        /// </summary>
        public int ItemsPerPage
        {
            get { return this.itemsPerPage; }
            set
            {
                if (this.itemsPerPage != value)
                {
                    this.itemsPerPage = value;
                    // Auxiliary, motor and sensor lists have no pager flag, so none is raised for
                    // them.
                    this.OnPropertyChanged("OnLinePredictivePagerEnabled");
                    this.OnPropertyChanged("PreventivePagerEnabled");
                    this.OnPropertyChanged("ProcessPagerEnabled");
                    this.OnPropertyChanged("InspectionPagerEnabled");
                    this.OnPropertyChanged("NotificationPagerEnabled");
                    this.OnPropertyChanged("WorkOrderPagerEnabled");
                    this.OnPropertyChanged("DigitalAssetPagerEnabled");
                    this.OnPropertyChanged("ItemsPerPage");
                }
            }
        }

        /// <summary>
        /// True when any of only three lists has entries: preventive, notification or work order.
        /// The other lists do not affect it. That is why only those three setters raise HasDetails.
        /// Every list read here must be non-null.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool HasDetails
        {
            // Any() is evaluated left to right and stops at the first non-empty list. Example:
            // with no preventive entries and two notifications, it returns true without reading
            // work orders.
            get { return this.PreventiveItems.Any() || this.NotificationItems.Any() || this.WorkOrderItems.Any(); }
        }

        /// <summary>
        /// The pager is needed only when the items do not fit on one page. Example: with 5 per
        /// page, 6 items gives true and 5 items gives false. With ItemsPerPage at 0, any non-empty
        /// list pages.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool OnLinePredictivePagerEnabled
        {
            // Count() on a List reads its Count property. A null list throws here.
            get { return this.OnLinePredictiveItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Raised by the PreventiveItems setter and by ItemsPerPage. Example: 6 preventive items
        /// with ItemsPerPage 5 gives true.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool PreventivePagerEnabled
        {
            get { return this.PreventiveItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Same test on ProcessItems. Example: 7 process items with ItemsPerPage 5 gives true.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool ProcessPagerEnabled
        {
            get { return this.ProcessItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Same test on InspectionItems. A list whose length equals ItemsPerPage gives false.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool InspectionPagerEnabled
        {
            get { return this.InspectionItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Same test on NotificationItems. It is raised by that list's setter and by ItemsPerPage.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool NotificationPagerEnabled
        {
            get { return this.NotificationItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Same test on WorkOrderItems. An empty list gives false unless ItemsPerPage is negative.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool WorkOrderPagerEnabled
        {
            get { return this.WorkOrderItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Same test on DigitalAssetItems. It is raised by that list's setter and by ItemsPerPage.
        /// </summary>
        [Display(AutoGenerateFilter = false)]
        public bool DigitalAssetPagerEnabled
        {
            get { return this.DigitalAssetItems.Count() > this.ItemsPerPage; }
        }

        /// <summary>
        /// Sets the five risk-band counts to the node's own counts plus the sum over the children.
        /// The result depends only on the node's current band values. When node is this item, each
        /// call adds the children on top of the last result, so a repeated call keeps growing the
        /// counts.
        /// </summary>
        public void RisksCalculationSum(RiskSummaryItem node, IList<RiskSummaryItem> childrenItems)
        {
            // node may be this item or another one. When it is another node, this item's bands
            // become that node's counts plus the children's. Example: node high 1 with children 0
            // and 4 sets HighRisk to 5.
            this.VeryHighRisk = this.GetSumVeryHighRisk(node, childrenItems);
            this.HighRisk = this.GetSumHighRisk(node, childrenItems);
            // The medium band alone drops child values that are not above zero.
            this.MediumRisk = this.GetMediumRisk(node, childrenItems);
            this.LowRisk = this.GetSumLowRisk(node, childrenItems);
            // Each band setter raises its own notice. ItemsByRisk is not touched here.
            this.VeryLowRisk = this.GetSumVeryLowRisk(node, childrenItems);         
        }

        /// <summary>
        /// Overwrites the rolled-up totals and maxima from two sources. parentChildrenItems supply
        /// already rolled-up figures, and childrenItems supply their own. Both lists must be
        /// non-null, but they may be empty. The band counts are not computed here. ItemsByRisk
        /// copies whatever VeryHighRisk through VeryLowRisk hold when this runs, so
        /// RisksCalculationSum has to run first for the copy to be current.
        /// </summary>
        public void RisksCalculation(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {      
            // Sums replace the previous value and do not include this item's own SumRisk, so
            // calling again gives the same result for the same input.
            this.SumRisk = this.GetSumRisk(parentChildrenItems, childrenItems);

            // Computed before the maxima and does not depend on them.
            this.DaysLeftSummary = this.GetDaysLeftSummary(parentChildrenItems, childrenItems);
            // Each maximum includes this item's current value, so a repeated call can only keep or
            // raise it, never lower it.
            this.MaxRiskSummary = this.GetMaxRiskSummary(parentChildrenItems, childrenItems);
            // Only preventive, notification, work order and sensor get a rolled-up max and sum.
            // Other sources keep their values.
            this.PreventiveMaxRisk = this.GetPreventiveMaxRisk(parentChildrenItems, childrenItems);
            this.PreventiveSumRisk = this.GetPreventiveSumRisk(parentChildrenItems, childrenItems);
            this.NotificationMaxRisk = this.GetNotificationMaxRisk(parentChildrenItems, childrenItems);
            this.NotificationSumRisk = this.GetNotificationSumRisk(parentChildrenItems, childrenItems);
            this.WorkOrderMaxRisk = this.GetWorkOrderMaxRisk(parentChildrenItems, childrenItems);
            this.WorkOrderSumRisk = this.GetWorkOrderSumRisk(parentChildrenItems, childrenItems);
            this.SensorMaxRisk = this.GetSensorMaxRisk(parentChildrenItems, childrenItems);
            this.SensorSumRisk = this.GetSensorSumRisk(parentChildrenItems, childrenItems);

            // Order is very high, high, medium, low, very low, and a view reads it by position.
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 becomes 2
            // and 3.5 becomes 4. A value outside the int range throws OverflowException.
            this.ItemsByRisk = new List<int>() {Convert.ToInt32(this.VeryHighRisk) , Convert.ToInt32(this.HighRisk) , Convert.ToInt32(this.MediumRisk) , Convert.ToInt32(this.LowRisk) , Convert.ToInt32(this.VeryLowRisk) };
         
        }

        /// <summary>
        /// Sum of SumRisk over both lists. On an empty list, DefaultIfEmpty supplies a single 0, so
        /// the sum is 0 rather than needing a special case. Example: parents 4 and 1, children 2
        /// gives 7.
        /// </summary>
        private double GetSumRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            // A null list throws from Select, while an empty one sums to 0.
            var parentSumRisk = parentChildrenItems.Select(t => t.SumRisk).DefaultIfEmpty().Sum();
            var childrenSumRisk = childrenItems.Select(t => t.SumRisk).DefaultIfEmpty().Sum();

            // Example: parent-side entries 1.5 and 2 with a child of 0.5 give 4.
            var result = parentSumRisk + childrenSumRisk;

            return result;
        }

        /// <summary>
        /// Rolls the smallest days-left value up the tree. Parent-side entries give their already
        /// rolled-up DaysLeftSummary, direct children give their own DaysLeft, and this item's own
        /// DaysLeft also takes part. Both lists must be non-null. Min over float? skips nulls and
        /// returns null for an empty or all-null list, so it never throws here.
        /// </summary>
        public float? GetDaysLeftSummary(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var minParentItems = parentChildrenItems.Min(t => t.DaysLeftSummary);
            // Direct children give their own DaysLeft, not their rolled-up summary. Figures from
            // deeper levels reach this node only through the parent-side list.
            var minChildrenItems = childrenItems.Min(t => t.DaysLeft);

            // A lifted comparison with a null operand is false, so the right-hand value wins. If
            // the children have no value, this.DaysLeft is taken. If this.DaysLeft is null, the
            // children's value is taken. Example: children min 3, own 7, result 3.
            var aggregatedMinchildrenItems = this.DaysLeft == null || minChildrenItems <= this.DaysLeft ? minChildrenItems : this.DaysLeft;
            // With no parent-side value, the child and own result stands as it is, including null.
            if (minParentItems == null)
            {
                return aggregatedMinchildrenItems;
            }

            // Example: parent-side min 2 against 3 gives 2. If the child and own result is null,
            // the parent-side min is returned.
            return aggregatedMinchildrenItems == null || minParentItems <= aggregatedMinchildrenItems ? minParentItems : aggregatedMinchildrenItems;
        }

        /// <summary>
        /// Parent-side entries contribute their rolled-up MaxRiskSummary, while direct children
        /// contribute only their own MaxRisk, together with this item's MaxRisk.
        /// </summary>
        public double GetMaxRiskSummary(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            // Without DefaultIfEmpty, Max over an empty double sequence throws
            // InvalidOperationException. With it, an empty list takes part in the comparison as 0.
            var maxParentItems = parentChildrenItems.Select(t => t.MaxRiskSummary).DefaultIfEmpty().Max();
            // Children contribute MaxRisk rather than MaxRiskSummary, so deeper maxima arrive only
            // through parent-side entries.
            var maxChildrenItems = childrenItems.Select(t => t.MaxRisk).DefaultIfEmpty().Max();

            // Example: children max 0.4, own 0.7 gives 0.7. Parent-side 0.9 then gives 0.9 as the
            // final result.
            maxChildrenItems = maxChildrenItems >= this.MaxRisk ? maxChildrenItems : this.MaxRisk;

            // With equal values either branch gives the same number. An empty parent-side list
            // acts as 0, so negative child and own maxima yield 0.
            double result = maxParentItems >= maxChildrenItems ? maxParentItems : maxChildrenItems;

            return result;
        }

        /// <summary>
        /// The parameter is a single node despite its name. Its own band count is added to the
        /// children's sum. Example: node 2, children 1 and 3 gives 6.
        /// </summary>
        private double GetSumVeryHighRisk(RiskSummaryItem parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            // node must be non-null. Its value is read once and is not filtered.
            var parentVeryHighRisk = parentChildrenItems.VeryHighRisk;
            var childrenVeryHighRisk = childrenItems.Select(t => t.VeryHighRisk).DefaultIfEmpty().Sum();

            var result = parentVeryHighRisk + childrenVeryHighRisk;

            return result;
        }

        /// <summary>
        /// Same as GetSumVeryHighRisk for the high band. Example: node 0 with children 2 and 2
        /// gives 4.
        /// </summary>
        private double GetSumHighRisk(RiskSummaryItem parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var parentHighRisk = parentChildrenItems.HighRisk;
            var childrenHighRisk = childrenItems.Select(t => t.HighRisk).DefaultIfEmpty().Sum();

            var result = parentHighRisk + childrenHighRisk;

            return result;
        }

        private double GetMediumRisk(RiskSummaryItem parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var parentMediumRisk = parentChildrenItems.MediumRisk;
            // Only positive child values are added here. A negative medium count from a child is
            // dropped, while the other bands add every child value as it is.
            var aggregatedChildrenItems = childrenItems.Where(t => t.MediumRisk > 0);
            // Example: node 1 with children 2, -1 and 0 gives 3. If no child is above zero,
            // DefaultIfEmpty makes the children's part 0.
            var childrenMediumRisk = aggregatedChildrenItems.Select(t => t.MediumRisk).DefaultIfEmpty().Sum();

            var result = parentMediumRisk + childrenMediumRisk;

            return result;
        }

        /// <summary>
        /// Example: node 3 with no children gives 3, because DefaultIfEmpty sums the empty list as
        /// 0.
        /// </summary>
        private double GetSumLowRisk(RiskSummaryItem parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var parentLowRisk = parentChildrenItems.LowRisk;
            var childrenLowRisk = childrenItems.Select(t => t.LowRisk).DefaultIfEmpty().Sum();

            var result = parentLowRisk + childrenLowRisk;

            return result;
        }

        /// <summary>
        /// Same pattern for the very low band. Negative child values lower the total.
        /// </summary>
        private double GetSumVeryLowRisk(RiskSummaryItem parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var parentVeryLowRisk = parentChildrenItems.VeryLowRisk;
            var childrenVeryLowRisk = childrenItems.Select(t => t.VeryLowRisk).DefaultIfEmpty().Sum();

            var result = parentVeryLowRisk + childrenVeryLowRisk;

            return result;
        }

        /// <summary>
        /// Same pattern as GetMaxRiskSummary, but both lists use the rolled-up PreventiveMaxRisk,
        /// and this item's current value is included. The result is therefore never below
        /// this.PreventiveMaxRisk.
        /// </summary>
        private double GetPreventiveMaxRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var maxParentItems = parentChildrenItems.Select(t => t.PreventiveMaxRisk).DefaultIfEmpty().Max();
            var maxChildrenItems = childrenItems.Select(t => t.PreventiveMaxRisk).DefaultIfEmpty().Max();

            // Example: children max 0.3 and own 0.5 give 0.5. A parent-side max of 0.2 then leaves
            // the result at 0.5.
            maxChildrenItems = maxChildrenItems >= this.PreventiveMaxRisk ? maxChildrenItems : this.PreventiveMaxRisk;

            double result = maxParentItems >= maxChildrenItems ? maxParentItems : maxChildrenItems;

            return result;
        }

        /// <summary>
        /// Plain sum over both lists. This item's own PreventiveSumRisk is not part of it and is
        /// replaced by the result.
        /// </summary>
        private double GetPreventiveSumRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            // Example: parent-side 1 and 2 with a child of 4 give 7, whatever this item held
            // before.
            var parentSumRisk = parentChildrenItems.Select(t => t.PreventiveSumRisk).DefaultIfEmpty().Sum();
            var childrenSumRisk = childrenItems.Select(t => t.PreventiveSumRisk).DefaultIfEmpty().Sum();

            var result = parentSumRisk + childrenSumRisk;

            return result;
        }

        /// <summary>
        /// Takes the largest of the parent-side values, the child values and this item's current
        /// NotificationMaxRisk. An empty list counts as 0.
        /// </summary>
        private double GetNotificationMaxRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            // Parent-side entries and children read the same property here, unlike
            // GetMaxRiskSummary.
            var maxParentItems = parentChildrenItems.Select(t => t.NotificationMaxRisk).DefaultIfEmpty().Max();
            var maxChildrenItems = childrenItems.Select(t => t.NotificationMaxRisk).DefaultIfEmpty().Max();

            // Example: children max 0.6 and own 0.4 give 0.6. A parent-side max of 0.8 raises the
            // result to 0.8.
            maxChildrenItems = maxChildrenItems >= this.NotificationMaxRisk ? maxChildrenItems : this.NotificationMaxRisk;

            double result = maxParentItems >= maxChildrenItems ? maxParentItems : maxChildrenItems;

            return result;

        }

        /// <summary>
        /// Sum over both lists; this item's previous value is replaced, not added to.
        /// </summary>
        private double GetNotificationSumRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {           
            // Example: parent-side 0.5 with no children gives 0.5.
            var parentSumRisk = parentChildrenItems.Select(t => t.NotificationSumRisk).DefaultIfEmpty().Sum();
            var childrenSumRisk = childrenItems.Select(t => t.NotificationSumRisk).DefaultIfEmpty().Sum();

            var result = parentSumRisk  + childrenSumRisk;

            return result;
        }

        /// <summary>
        /// Takes the largest of the parent-side values, the child values and this item's current
        /// WorkOrderMaxRisk. An empty list counts as 0.
        /// </summary>
        private double GetWorkOrderMaxRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var maxParentItems = parentChildrenItems.Select(t => t.WorkOrderMaxRisk).DefaultIfEmpty().Max();
            var maxChildrenItems = childrenItems.Select(t => t.WorkOrderMaxRisk).DefaultIfEmpty().Max();

            // Example: two empty lists with an own value of 0.3 give 0.3, because each empty list
            // counts as 0.
            maxChildrenItems = maxChildrenItems >= this.WorkOrderMaxRisk? maxChildrenItems : this.WorkOrderMaxRisk;

            double result = maxParentItems >= maxChildrenItems ? maxParentItems : maxChildrenItems;

            return result;
        }

        /// <summary>
        /// Sum over both lists; this item's previous value is replaced, not added to.
        /// </summary>
        private double GetWorkOrderSumRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            // A null list throws, while two empty lists give 0.
            var parentSumRisk = parentChildrenItems.Select(t => t.WorkOrderSumRisk).DefaultIfEmpty().Sum();
            var childrenSumRisk = childrenItems.Select(t => t.WorkOrderSumRisk).DefaultIfEmpty().Sum(); 

            var result = parentSumRisk + childrenSumRisk;

            return result;
        }

        /// <summary>
        /// Takes the largest of the parent-side values, the child values and this item's current
        /// SensorMaxRisk. An empty list counts as 0.
        /// </summary>
        private double GetSensorMaxRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var maxParentItems = parentChildrenItems.Select(t => t.SensorMaxRisk).DefaultIfEmpty().Max();
            var maxChildrenItems = childrenItems.Select(t => t.SensorMaxRisk).DefaultIfEmpty().Max();

            // Example: children 0.2 and 0.9 with an own value of 0.5 give 0.9. A parent-side 0.1
            // leaves the result at 0.9.
            maxChildrenItems = maxChildrenItems >= this.SensorMaxRisk ? maxChildrenItems : this.SensorMaxRisk;

            double result = maxParentItems >= maxChildrenItems ? maxParentItems : maxChildrenItems;

            return result;
        }

        /// <summary>
        /// Sum over both lists; this item's previous value is replaced, not added to.
        /// </summary>
        private double GetSensorSumRisk(IList<RiskSummaryItem> parentChildrenItems, IList<RiskSummaryItem> childrenItems)
        {
            var parentSumRisk = parentChildrenItems.Select(t => t.SensorSumRisk).DefaultIfEmpty().Sum();
            // Example: parent-side 2 with children 1 and 1 gives 4.
            var childrenSumRisk = childrenItems.Select(t => t.SensorSumRisk).DefaultIfEmpty().Sum();

            var result = parentSumRisk + childrenSumRisk;

            return result;
        }
    }
}
