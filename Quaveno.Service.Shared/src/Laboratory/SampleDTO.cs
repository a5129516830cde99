/*
 * Carries one sample's identity, text fields, status and timestamps, plus references to a formula
 * tag, an optional schedule and an optional editor. Overdue is not stored: it is computed on each
 * read from Status and two of the timestamps. That is why the Status, CreatedTimestamp and
 * DataEntryTimestamp setters notify for Overdue as well as for themselves. The other setters
 * follow the same early-return-on-equal pattern and notify only their own property.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Utils;
using Quaveno.Service.Shared.Configuration;
using GalraTec;

namespace Quaveno.Service.Shared.Laboratory
{
    public class SampleDTO : DataValidatingModel
    {
        private int id;
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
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

        private string notes;
        public string Notes
        {
            get => notes;
            set
            {
                if (string.Equals(notes, value, StringComparison.Ordinal)) return;
                notes = value;
                OnPropertyChanged();
            }
        }

        private SampleStatus status;
        public SampleStatus Status
        {
            get => status;
            set
            {
                if (status == value) return;
                status = value;
                // Overdue is raised before Status itself because its result depends on Status; a
                // switch from PENDING to DONE changes which timestamps it compares.
                OnPropertyChanged(nameof(Overdue));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A PENDING sample is overdue once more than 30 minutes have passed since creation by the
        /// local clock: created 31 minutes ago gives true, exactly 30 gives false. A DONE sample
        /// compares its data-entry time with its creation time, so entry 20 minutes after creation
        /// gives false and 45 minutes gives true. Any other status returns false.
        /// </summary>
        public bool Overdue
        {
            get
            {
                if (Status == SampleStatus.PENDING)
                    return (DateTime.Now - CreatedTimestamp).TotalMinutes > 30;
                else if (Status == SampleStatus.DONE)
                {
                    _ = DataEntryTimestamp;
                    _ = CreatedTimestamp;
                    return (DataEntryTimestamp - CreatedTimestamp).TotalMinutes > 30;
                }
                else
                    return false;
            }
        }

        private DateTime createdTimestamp;
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged(nameof(Overdue));
                OnPropertyChanged();
            }
        }
        private DateTime dataEntryTimestamp;
        public DateTime DataEntryTimestamp
        {
            get => dataEntryTimestamp;
            set
            {
                if (DateTime.Equals(dataEntryTimestamp, value)) return;
                dataEntryTimestamp = value;
                OnPropertyChanged(nameof(Overdue));
                OnPropertyChanged();
            }
        }

        private int idFormulaTag;
        public int IdFormulaTag
        {
            get => idFormulaTag;
            set
            {
                if (idFormulaTag == value) return;
                idFormulaTag = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable, so Equals on the boxed values treats two nulls as equal and a null against a
        /// number as a change.
        /// </summary>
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

        private int? editedBy;
        public int? EditedBy
        {
            get => editedBy;
            set
            {
                if (Equals(EditedBy, value)) return;
                editedBy = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike the timestamps above, EditedTimestamp does not feed Overdue, so its setter
        /// notifies only itself.
        /// </summary>
        private DateTime editedTimestamp;
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged();
            }
        }
    }
}
