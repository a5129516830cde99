/*
 * Flat, serializable summary of a schedule task. It is built by an implicit conversion from
 * ScheduleDetail that sets every member of the new object, renaming Task to Name and the planned
 * start and end times to Start and End.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    [DataContract]
    public class SimpleScheduleDetail
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? ParentID { get; set; }

        [DataMember]
        public string InstallationLocal { get; set; }

        [DataMember]
        public string WorkOrder { get; set; }

        [DataMember]
        public double? ProjectPercentage { get; set; }

        [DataMember]
        public double CompletedPercentage { get; set; }

        [DataMember]
        public double? ExpectedPercentage { get; set; }

        [DataMember]
        public TimeSpan GapInHour { get; set; }

        [DataMember]
        public DateTime Start { get; set; }

        [DataMember]
        public DateTime End { get; set; }

        [DataMember]
        public bool IsLeafNode { get; set; }

        [DataMember]
        public bool IsCriticalPath { get; set; }

        /// <summary>
        /// Runs wherever a ScheduleDetail is assigned or passed as a SimpleScheduleDetail. The
        /// source must not be null, since reading sc.ID would then throw NullReferenceException
        /// instead of yielding null.
        /// </summary>
        public static implicit operator SimpleScheduleDetail(ScheduleDetail sc)
        {
            return new SimpleScheduleDetail
            {
                ID = sc.ID,
                Name = sc.Task,
                ParentID = sc.ParentID,
                WorkOrder = sc.WorkOrder,
                InstallationLocal = sc.InstallationLocal,
                GapInHour = sc.GapInHour ?? TimeSpan.Zero,
                CompletedPercentage = sc.CompletedPercentage,
                Start = sc.PlannedStartTimestamp,
                End = sc.PlannedEndTimestamp,
                IsLeafNode = sc.IsLeafNode,
                IsCriticalPath = sc.IsCriticalPath,
                ExpectedPercentage = sc.ExpectedPercentage,
                ProjectPercentage = sc.ProjectPercentage,
            };
        }
    }
}
