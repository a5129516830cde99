/*
 * Shutdown work order list entry that extends WorkOrderListItem. It adds schedule dates, schedule
 * and equipment IDs, a critical-path flag, completion text, a gap value, an executant flag, a list
 * of executants and detail rows. Each setter returns early when the value is unchanged and
 * otherwise raises a notification for its own name only. No property here is derived from another,
 * so nothing else is re-announced. The collections are stored by reference as given.
 */
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    public class WorkOrderListItemShutdown : WorkOrderListItem
    {
        private DateTime _startDate;
        private DateTime _endDate;
        private int _scheduleId;
        private bool _isCriticalPath;
        private int? _workOrderId;
        private int _routeFeedbackEquipmentId;
        /// <summary>
        /// The completion percentage is kept as text rather than a number, so "50" and "50.0"
        /// compare as different values and both notify.
        /// </summary>
        private string _completedPercentage;
        private double _gap;
        /// <summary>
        /// The flag starts as true, so a newly constructed item counts as an executant until set
        /// otherwise, and setting true first does nothing.
        /// </summary>
        private bool _isExecutant = true;
        private IEnumerable<RouteFeedbackEquipmentExecutant> _executants;
        private IList<ShutdownRouteFeedbackDetail> _details;

        [DataMember]
        public DateTime StartDate
        {
            get => _startDate;
            set
            {
                // DateTime equality compares ticks only; an equal clock value with a different
                // Kind is treated as unchanged.
                if (_startDate == value) return;
                _startDate = value;
                OnPropertyChanged(nameof(StartDate));
            }
        }

        [DataMember]
        public DateTime EndDate
        {
            get => _endDate;
            set
            {
                if (_endDate == value) return;
                _endDate = value;
                OnPropertyChanged(nameof(EndDate));
            }
        }

        [DataMember]
        public int ScheduleId
        {
            get => _scheduleId;
            set
            {
                if (_scheduleId == value) return;
                _scheduleId = value;
                OnPropertyChanged(nameof(ScheduleId));
            }
        }

        [DataMember]
        public bool IsCriticalPath
        {
            get => _isCriticalPath;
            set
            {
                if (_isCriticalPath == value) return;
                _isCriticalPath = value;
                OnPropertyChanged(nameof(IsCriticalPath));
            }
        }

        [DataMember]
        public int? WorkOrderId
        {
            get => _workOrderId;
            set
            {
                // Nullable comparison: null and 0 differ, so switching between them notifies.
                if (_workOrderId == value) return;
                _workOrderId = value;
                OnPropertyChanged(nameof(WorkOrderId));
            }
        }

        [DataMember]
        public int RouteFeedbackEquipmentId
        {
            get => _routeFeedbackEquipmentId;
            set
            {
                if (_routeFeedbackEquipmentId == value) return;
                _routeFeedbackEquipmentId = value;
                OnPropertyChanged(nameof(RouteFeedbackEquipmentId));
            }
        }

        [DataMember]
        public string CompletedPercentage
        {
            get => _completedPercentage;
            set
            {
                if (string.Equals(_completedPercentage, value, StringComparison.Ordinal)) return;
                _completedPercentage = value;
                OnPropertyChanged(nameof(CompletedPercentage));
            }
        }

        [DataMember]
        public double Gap
        {
            get => _gap;
            set
            {
                // Exact double comparison: any difference in value, however small, counts as a
                // change and notifies.
                if (_gap == value) return;
                _gap = value;
                OnPropertyChanged(nameof(Gap));
            }
        }

        [DataMember]
        public bool IsExecutant
        {
            get => _isExecutant;
            set
            {
                if (_isExecutant == value) return;
                _isExecutant = value;
                OnPropertyChanged(nameof(IsExecutant));
            }
        }

        [DataMember]
        public IEnumerable<RouteFeedbackEquipmentExecutant> Executants
        {
            get => _executants;
            set
            {
                // This is a reference check. A new sequence holding the same executants counts as
                // a change. The sequence is stored without copying, so later changes made through
                // the caller's reference show up here.
                if (Equals(_executants, value)) return;
                _executants = value;
                OnPropertyChanged(nameof(Executants));
            }
        }

        [DataMember]
        public IList<ShutdownRouteFeedbackDetail> Details
        {
            get => _details;
            set
            {
                // The same reference rule applies as for Executants. Adding to or removing from
                // the stored list raises no notification, because the setter is not involved.
                if (Equals(_details, value)) return;
                _details = value;
                OnPropertyChanged(nameof(Details));
            }
        }
    }
}
