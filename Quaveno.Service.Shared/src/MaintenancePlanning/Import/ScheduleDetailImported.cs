/*
 * Models schedule tasks taken in by an import. ScheduleDetailsFromImport pairs a schedule ID with
 * its list of ScheduleDetailImported tasks, and each task lists its SchedulePredecessorImported
 * links together with their lag and lag format. The two model classes derive from
 * DataValidatingModel. Their backed properties return early when the new value equals the stored
 * one, so OnPropertyChanged fires only on an actual change. The other members are plain
 * auto-properties that never notify.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaintenancePlanning.Import
{
    [DataContract]
    public class ScheduleDetailImported : DataValidatingModel, IEntity, IEntity<int>
    {
        /// <summary>
        /// Starts as an empty list, so a new task reports no predecessors instead of null. The
        /// setter can still assign null.
        /// </summary>
        private IList<SchedulePredecessorImported> _predecessors = new List<SchedulePredecessorImported>();
        private int? _workCalendar;

        /// <summary>
        /// [Required] only checks for null, so on this int and on the other value-type members
        /// marked with it, any value passes, including 0. TaskDescription is the one string it
        /// applies to.
        /// </summary>
        [DataMember(Order = 1)]
        [Required]
        public int ID { get; set; }
        [DataMember(Order = 2)]
        [Required]
        public int TaskUID { get; set; }
        [DataMember(Order = 3)]
        [Required]
        public string TaskDescription { get; set; }
        [DataMember(Order = 4)]
        public string WBS { get; set; }
        [DataMember(Order = 5)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 6)]
        public string InstallationLocal { get; set; }
        [DataMember(Order = 7)]
        public string InstallationLocalDescription { get; set; }

        [DataMember(Order = 8)]
        [Required]
        public double Duration { get; set; }
        [DataMember(Order = 9)]
        [Required]
        public DateTime PlannedStart { get; set; }
        [DataMember(Order = 10)]
        [Required]
        public DateTime PlannedEnd { get; set; }

        [DataMember(Order = 11)]
        public int? WorkOrderID { get; set; }
        [DataMember(Order = 12)]
        public int? WorkCenterID { get; set; }
        [DataMember(Order = 13)]
        public int? ParentUID { get; set; }

        [DataMember(Order = 14)]
        public IList<SchedulePredecessorImported> Predecessors
        {
            get { return _predecessors; }
            set
            {
                // For List<T> instances, Equals is reference equality. Assigning a different list
                // with identical items still raises the notification, while reassigning the same
                // instance does nothing.
                if (Equals(_predecessors, value)) return;
                _predecessors = value;
                OnPropertyChanged(nameof(Predecessors));
            }
        }

        [DataMember(Order = 15)]
        public int? WorkCalendar
        {
            get { return _workCalendar; }
            set
            {
                // For a nullable int, Equals compares values. Setting 5 while 5 is held, or null
                // while null is held, returns without notifying.
                if (Equals(_workCalendar, value)) return;
                _workCalendar = value;
                OnPropertyChanged(nameof(WorkCalendar));
            }
        }

        [DataMember(Order = 16)]
        public bool IsManual { get; set; }
    }

    [DataContract]
    public class ScheduleDetailsFromImport : DataValidatingModel
    {
        private int _scheduleId;
        /// <summary>
        /// Initialized empty, like the predecessor list, so a fresh wrapper holds zero tasks rather
        /// than null.
        /// </summary>
        private IList<ScheduleDetailImported> _scheduleDetails = new List<ScheduleDetailImported>();

        [DataMember(Order = 1)]
        public int ScheduleID
        {
            get { return _scheduleId; }
            set
            {
                // A plain int comparison. Writing the current ID again raises no change.
                if (_scheduleId == value) return;
                _scheduleId = value;
                OnPropertyChanged(nameof(ScheduleID));
            }
        }

        [DataMember(Order = 2)]
        public IList<ScheduleDetailImported> ScheduleDetails
        {
            get { return _scheduleDetails; }
            set
            {
                if (Equals(_scheduleDetails, value)) return;
                _scheduleDetails = value;
                OnPropertyChanged(nameof(ScheduleDetails));
            }
        }
    }

    [DataContract]
    public class SchedulePredecessorImported
    {
        [DataMember(Order = 1)]
        public int TaskUID { get; set; }

        /// <summary>
        /// Each link carries a type plus a lag whose meaning is paired with LagFormat. The two are
        /// serialized as members 2 through 4 after the task UID.
        /// </summary>
        [DataMember(Order = 2)]
        public PredecessorType PredecessorType { get; set; }

        [DataMember(Order = 3)]
        public int LinkLag { get; set; }

        [DataMember(Order = 4)]
        public LagFormat LagFormat { get; set; }
    }
}
