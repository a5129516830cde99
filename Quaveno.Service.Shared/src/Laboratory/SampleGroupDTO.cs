/*
 * Groups samples under an optional schedule and summarises them: Status and Overdue are computed
 * from the Samples sequence on every read rather than stored. Because nothing here listens to the
 * individual samples, only assigning a new Samples sequence raises change notifications for Status
 * and Overdue.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Laboratory;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Laboratory
{
    public class SampleGroupDTO : DataValidatingModel
    {
        private int? idSchedule;
        public int? IdSchedule
        {
            get => idSchedule;
            set
            {
                if (Equals(IdSchedule, value)) return;
                idSchedule = value;
                OnPropertyChanged();
            }
        }
        private string name;
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged();
            }
        }

        private string description;
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// An empty group counts as DONE; otherwise any PENDING member makes the group PENDING, and
        /// every other mix reports DONE. Samples must be assigned before this is read, since Any
        /// cannot run on null.
        /// </summary>
        public SampleStatus Status => !Samples.Any() ? SampleStatus.DONE :
            Samples.Any(s => s.Status == SampleStatus.PENDING) ? SampleStatus.PENDING : SampleStatus.DONE;

        /// <summary>
        /// True only when at least one sample reports Overdue, so an empty group is never overdue;
        /// each read may enumerate Samples twice.
        /// </summary>
        public bool Overdue => Samples.Any() && Samples.Any(s => s.Overdue);

        private DateTime createdTimestamp;
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged();
            }
        }

        private IEnumerable<SampleGroupItemDTO> samples;
        public IEnumerable<SampleGroupItemDTO> Samples
        {
            get => samples;
            set
            {
                if (Equals(Samples, value)) return;
                samples = value;
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(Overdue));
                OnPropertyChanged();
            }
        }
    }
}
