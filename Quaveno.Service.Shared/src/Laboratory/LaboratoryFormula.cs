/*
 * Holds a laboratory formula's editable state: a name, a formula string, a public flag, its
 * parameters, and pairs of lists carrying team and team-member associations to save alongside
 * integer IDs to delete. Each property setter compares the incoming value with the stored one and
 * returns early when they match, so OnPropertyChanged is called only on a real change. Name,
 * Formula and IsPublic carry data-annotation attributes for validation, with display labels drawn
 * from Strings. The constructor fills every list with an empty List, so a freshly built instance
 * exposes no null collection until a caller assigns one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Laboratory
{
    public class LaboratoryFormula : DataValidatingModel
    {
        /// <summary>
        /// Both limits feed the MaxLength attributes below, so a Name or Formula of 101 characters
        /// fails validation while one of 100 passes.
        /// </summary>
        public const int NAME_LENGTH = 100;
        public const int FORMULA_LENGTH = 100;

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
                // Ordinal comparison treats a case-only edit such as "abc" to "ABC" as a change,
                // so the new value is stored and notified.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged();
            }
        }

        private string formula;
        [Required]
        [MaxLength(FORMULA_LENGTH)]
        [Display(Name = nameof(Strings.Formula), ResourceType = typeof(Strings))]
        public string Formula
        {
            get => formula;
            set
            {
                if (string.Equals(formula, value, StringComparison.Ordinal)) return;
                formula = value;
                OnPropertyChanged();
            }
        }

        private bool isPublic;
        /// <summary>
        /// RequiredAttribute rejects only null and empty strings, so on a non-nullable bool it is
        /// always satisfied and both true and false validate.
        /// </summary>
        [Required]
        [Display(Name = nameof(Strings.IsPublic), ResourceType = typeof(Strings))]
        public bool IsPublic
        {
            get => isPublic;
            set
            {
                if (isPublic == value) return;
                isPublic = value;
                OnPropertyChanged();
            }
        }

        private IList<FormulaParameter> parameters;
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Used by AutoMapper")]
        public IList<FormulaParameter> Parameters
        {
            get => parameters;
            set
            {
                // For List<T> instances object.Equals compares references, so assigning a new list
                // with the same items still counts as a change, while reassigning the same
                // instance does not.
                if (Equals(Parameters, value)) return;
                parameters = value;
                OnPropertyChanged();
            }
        }

        private IList<AssociatedTeam> teamsToSave;
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Used by AutoMapper")]
        public IList<AssociatedTeam> TeamsToSave
        {
            get => teamsToSave;
            set
            {
                if (Equals(TeamsToSave, value)) return;
                teamsToSave = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The delete lists hold only integer keys, while the matching save lists hold full
        /// AssociatedTeam and AssociatedMember objects.
        /// </summary>
        private IList<int> teamsToDelete;
        public IList<int> TeamsToDelete
        {
            get => teamsToDelete;
            set
            {
                if (Equals(TeamsToDelete, value)) return;
                teamsToDelete = value;
                OnPropertyChanged();
            }
        }

        private IList<AssociatedMember> teamMembersToSave;
        [SuppressMessage("Usage", "CA2227:Collection properties should be read only", Justification = "Used by AutoMapper")]
        public IList<AssociatedMember> TeamMembersToSave
        {
            get => teamMembersToSave;
            set
            {
                if (Equals(TeamMembersToSave, value)) return;
                teamMembersToSave = value;
                OnPropertyChanged();
            }
        }

        private IList<int> teamMembersToDelete;
        public IList<int> TeamMembersToDelete
        {
            get => teamMembersToDelete;
            set
            {
                if (Equals(TeamMembersToDelete, value)) return;
                teamMembersToDelete = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigning through the properties rather than the fields means each initial list also
        /// passes through OnPropertyChanged, since the null field never equals the new list.
        /// </summary>
        public LaboratoryFormula()
        {
            Parameters = new List<FormulaParameter>();
            TeamMembersToSave = new List<AssociatedMember>();
            TeamMembersToDelete = new List<int>();
            TeamsToSave = new List<AssociatedTeam>();
            TeamsToDelete = new List<int>();
        }
    }
}
