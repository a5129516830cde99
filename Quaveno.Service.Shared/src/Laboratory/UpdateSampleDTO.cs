/*
 * Carries the fields needed to record a sample's results: its ID, notes, the data-entry time and a
 * sequence of SampleValue readings, each tied to a formula parameter by ID. There is no
 * constructor, so Values stays null until it is assigned.
 */
using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Laboratory
{
    public class UpdateSampleDTO : DataValidatingModel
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

        private DateTime dataEntryTimestamp;
        public DateTime DataEntryTimestamp
        {
            get => dataEntryTimestamp;
            set
            {
                if (DateTime.Equals(dataEntryTimestamp, value)) return;
                dataEntryTimestamp = value;
                OnPropertyChanged();
            }
        }
        private IEnumerable<SampleValue> values;
        public IEnumerable<SampleValue> Values
        {
            get => values;
            set
            {
                // For list and array instances Equals compares references, so a new sequence
                // holding the same readings still counts as a change.
                if (Equals(Values, value)) return;
                values = value;
                OnPropertyChanged();
            }
        }
    }
}
