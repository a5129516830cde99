/*
 * Extends a route feedback detail with schedule data for a shutdown: a critical-path flag, planned
 * start and end, the schedule detail and its parent, the selected option's factor and name, and
 * five lists of schedule detail dimensions. Each setter compares the new value to the old one and
 * raises OnPropertyChanged only on a change. UpdateSelectedOptionFactor derives
 * SelectedOptionFactor from the inherited SelectedOption. MemberwiseClone exposes a typed shallow
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    public class ShutdownRouteFeedbackDetail:RouteFeedbackDetail
    {
        private bool _IsCriticalPath;
        private DateTime _PlannedStartTimestamp;
        private DateTime _PlannedEndTimestamp;
        /// <summary>
        /// Nullable here. ScheduleDetailFeedbackUpdateDTO's conversion maps null to 0 because its
        /// own ScheduleDetailID is a plain int.
        /// </summary>
        private int? _ScheduleDetailID;
        private int? _ParentScheduleDetailID;
        /// <summary>
        /// Holds the selected option's factor multiplied by 100 when set through
        /// UpdateSelectedOptionFactor, and null when no option is selected.
        /// </summary>
        private float? _SelectedOptionFactor;
        private string _CheckListOptionName;
        /// <summary>
        /// The five dimension lists have no initializer, so they are null until assigned. Readers
        /// must handle null as well as empty.
        /// </summary>
        private List<MaintenancePlanning.ScheduleDetailDimension> _Dimension1ToSchedule;
        private List<MaintenancePlanning.ScheduleDetailDimension> _Dimension2ToSchedule;
        private List<MaintenancePlanning.ScheduleDetailDimension> _Dimension3ToSchedule;
        private List<MaintenancePlanning.ScheduleDetailDimension> _Dimension4ToSchedule;
        private List<MaintenancePlanning.ScheduleDetailDimension> _Dimension5ToSchedule;

        [DataMember]
        public bool IsCriticalPath
        {
            get { return _IsCriticalPath; }
            set
            {
                if(_IsCriticalPath == value)
                    return;
                _IsCriticalPath = value;
                OnPropertyChanged("IsCriticalPath");
            }
        }

        [DataMember]
        public DateTime PlannedStartTimestamp
        {
            get { return _PlannedStartTimestamp; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind raises no notification and keeps the old Kind.
                if(_PlannedStartTimestamp == value)
                    return;
                _PlannedStartTimestamp = value;
                OnPropertyChanged("PlannedStartTimestamp");
            }
        }

        [DataMember]
        public DateTime PlannedEndTimestamp
        {
            get { return _PlannedEndTimestamp; }
            set
            {
                if(_PlannedEndTimestamp == value)
                    return;
                _PlannedEndTimestamp = value;
                OnPropertyChanged("PlannedEndTimestamp");
            }
        }



        [DataMember]
        public int? ScheduleDetailID
        {
            get { return _ScheduleDetailID; }
            set
            {
                if(_ScheduleDetailID == value)
                    return;
                _ScheduleDetailID = value;
                OnPropertyChanged("ScheduleDetailID");
            }
        }

        [DataMember]
        public int? ParentScheduleDetailID
        {
            get { return _ParentScheduleDetailID; }
            set
            {
                if(_ParentScheduleDetailID == value)
                    return;
                _ParentScheduleDetailID = value;
                OnPropertyChanged("ParentScheduleDetailID");
            }
        }

        [DataMember]
        public float? SelectedOptionFactor
        {
            get { return _SelectedOptionFactor; }
            set
            {
                // Lifted float equality treats two nulls as equal, but NaN never equals NaN.
                // Assigning NaN therefore raises a notification every time.
                if(_SelectedOptionFactor == value)
                    return;

                _SelectedOptionFactor = value;
                OnPropertyChanged("SelectedOptionFactor");
            }
        }

        [DataMember]
        public string CheckListOptionName
        {
            get { return _CheckListOptionName; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Done" to "done" counts as a
                // change.
                if(string.Equals(_CheckListOptionName, value, StringComparison.Ordinal))
                    return;
                _CheckListOptionName = value;
                OnPropertyChanged("CheckListOptionName");
            }
        }

        [DataMember]
        public List<MaintenancePlanning.ScheduleDetailDimension> Dimension1ToSchedule
        {
            get { return _Dimension1ToSchedule; }
            set
            {
                // List equality here is by reference. Mutating the current list in place raises
                // nothing; only assigning a different list notifies.
                if(Equals(_Dimension1ToSchedule, value))
                    return;
                _Dimension1ToSchedule = value;
                OnPropertyChanged("Dimension1ToSchedule");
            }
        }

        [DataMember]
        public List<MaintenancePlanning.ScheduleDetailDimension> Dimension2ToSchedule
        {
            get { return _Dimension2ToSchedule; }
            set
            {
                if(Equals(_Dimension2ToSchedule, value))
                    return;
                _Dimension2ToSchedule = value;
                OnPropertyChanged("Dimension2ToSchedule");
            }
        }

        [DataMember]
        public List<MaintenancePlanning.ScheduleDetailDimension> Dimension3ToSchedule
        {
            get { return _Dimension3ToSchedule; }
            set
            {
                if(Equals(_Dimension3ToSchedule, value))
                    return;
                _Dimension3ToSchedule = value;
                OnPropertyChanged("Dimension3ToSchedule");
            }
        }

        [DataMember]
        public List<MaintenancePlanning.ScheduleDetailDimension> Dimension4ToSchedule
        {
            get { return _Dimension4ToSchedule; }
            set
            {
                if(Equals(_Dimension4ToSchedule, value))
                    return;
                _Dimension4ToSchedule = value;
                OnPropertyChanged("Dimension4ToSchedule");
            }
        }

        [DataMember]
        public List<MaintenancePlanning.ScheduleDetailDimension> Dimension5ToSchedule
        {
            get { return _Dimension5ToSchedule; }
            set
            {
                if(Equals(_Dimension5ToSchedule, value))
                    return;
                _Dimension5ToSchedule = value;
                OnPropertyChanged("Dimension5ToSchedule");
            }
        }

        /// <summary>
        /// Hides the protected object.MemberwiseClone with a public, typed version. The copy is
        /// shallow: the dimension lists and other reference-typed fields are shared with the
        /// original, so adding to a list on one shows on both. Fields are copied directly, so no
        /// property-change notifications fire.
        /// </summary>
        public new ShutdownRouteFeedbackDetail MemberwiseClone()
        {
            return (ShutdownRouteFeedbackDetail) base.MemberwiseClone();
        }

        public void UpdateSelectedOptionFactor()
        {
            // A null SelectedOption yields null through the null-conditional and the
            // multiplication. A Factor of 0.5 gives 50. The setter raises a notification only if
            // the result differs from the stored value.
            SelectedOptionFactor = SelectedOption?.Factor * 100;
        }
    }
}
