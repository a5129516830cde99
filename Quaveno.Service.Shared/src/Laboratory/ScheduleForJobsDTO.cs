/*
 * Names and describes a schedule under its ID, ties it to a Reporting.Subscription and lists the
 * laboratory formula IDs it covers. Setters raise OnPropertyChanged only when the value differs,
 * comparing strings ordinally and the subscription and ID list with object.Equals.
 */
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Laboratory
{
    public class ScheduleForJobsDTO : Ralronix.Domain.Common.DataValidatingModel
    {
        private int id;
        private string name;
        private string description;
        private Reporting.Subscription subscription;
        /// <summary>
        /// Starts as an empty list so a new instance can be added to at once; assigning null
        /// through the setter replaces it, after which the getter returns null.
        /// </summary>
        private IList<int> laboratoryFormulaIds = new List<int>();

        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        public string Name
        {
            get => name;
            set
            {
                if (String.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string Description
        {
            get => description;
            set
            {
                if (String.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        public Reporting.Subscription Subscription
        {
            get => subscription;
            set
            {
                if (Equals(subscription, value)) return;
                subscription = value;
                OnPropertyChanged(nameof(Subscription));
            }
        }

        public IList<int> LaboratoryFormulaIds
        {
            get => laboratoryFormulaIds;
            set
            {
                // Adding IDs to the existing list goes through no setter and raises no
                // notification; only assigning another list instance does. Nothing here removes
                // duplicate IDs.
                if (Equals(LaboratoryFormulaIds, value)) return;
                laboratoryFormulaIds = value;
                OnPropertyChanged(nameof(LaboratoryFormulaIds));
            }
        }
    }
}
