/*
 * Holds an editable schedule: a required name and description each capped at 50 characters, a list
 * of tag briefs, the editor's ID and edit time, and a Subscription object. All setters return
 * early on an equal value, so OnPropertyChanged runs only on real changes. The Display attributes
 * pull field labels from Strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Reporting;
using GalraTec;

namespace Quaveno.Service.Shared.Laboratory
{
    public class ScheduleDTO : DataValidatingModel
    {
        /// <summary>
        /// These limits are half those of LaboratoryFormula; a 51-character name or description
        /// fails MaxLength validation.
        /// </summary>
        public const int NAME_LENGTH = 50;
        public const int DESCRIPTION_LENGTH = 50;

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
        [Required]
        [MaxLength(NAME_LENGTH)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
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
        [Required]
        [MaxLength(DESCRIPTION_LENGTH)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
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
        /// Initialised inline, so Tags starts as an empty list; the setter still accepts any list,
        /// including null, and compares List instances by reference.
        /// </summary>
        private IList<TagBrief> tags = new List<TagBrief>();
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Used by AutoMapper")]
        public IList<TagBrief> Tags
        {
            get => tags;
            set
            {
                if (Equals(Tags, value)) return;
                tags = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain int here, unlike the nullable EditedBy on SampleDTO, so an unset editor reads as
        /// 0.
        /// </summary>
        private int editedBy;
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged();
            }
        }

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

        private Subscription subscription;
        public Subscription Subscription
        {
            get => subscription;
            set
            {
                // object.Equals uses the equality that Subscription defines, if any, and reference
                // identity otherwise.
                if (Equals(subscription, value)) return;
                subscription = value;
                OnPropertyChanged();
            }
        }
    }
}
