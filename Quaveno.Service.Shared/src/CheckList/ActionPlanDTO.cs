/*
 * Carries one action plan as a data contract between the service and its clients. Each property
 * keeps its value in a private field. Each setter returns early when the new value equals the
 * stored one; otherwise it stores the value and raises OnPropertyChanged with the property's name.
 * DataMember orders 1 to 18 fix the serialized element order. Text fields such as route,
 * installation, editor name and checklist item sit next to their identifiers, along with the
 * nested Actions and Responsibles collections.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Action plan data
    /// </summary>
    [DataContract]
    public class ActionPlanDTO : DataValidatingModel
    {
        /// <summary>
        /// Zero until assigned, since an int has no unset state distinct from 0.
        /// </summary>
        private int _ID;

        /// <summary>
        /// Action plan ID
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                // An equal value raises no event, so assigning ID its current value is silent.
                if (_ID == value)
                    return;
                _ID = value;
                // The property name is passed as a literal string rather than nameof, so renaming
                // the property means updating this string to keep listeners keyed on the name
                // working.
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Required(AllowEmptyStrings = false) rejects null, empty and whitespace-only text, and
        /// MaxLength caps it at 50 characters. These attributes only act where DataAnnotations
        /// validation is run.
        /// </summary>
        private string _ActionPlan;

        /// <summary>
        /// Action plan is Name property
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string ActionPlan
        {
            get { return _ActionPlan; }
            set
            {
                // Ordinal comparison is case-sensitive: "Plan" to "plan" counts as a change and
                // notifies. Assigning null over null does not notify, while null over an empty
                // string does.
                if (string.Equals(_ActionPlan, value, StringComparison.Ordinal))
                    return;
                _ActionPlan = value;
                this.OnPropertyChanged("ActionPlan");
            }
        }

        /// <summary>
        /// Same Required rule as ActionPlan, with a limit of 250 characters.
        /// </summary>
        private string _Description;

        /// <summary>
        /// Action plan description
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(250)]
        [DataMember(Order = 3)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal))
                    return;
                _Description = value;
                this.OnPropertyChanged("Description");
            }
        }

        private int? _WorkflowTransitionID;

        /// <summary>
        /// Action plan workflow tranzition identifier
        /// </summary>
        [DataMember(Order = 4)]
        public int? WorkflowTransitionID
        {
            get { return _WorkflowTransitionID; }
            set
            {
                // Object.Equals boxes both nullable values. Null equals null and 5 equals 5, so
                // only a switch between null and a number, or between two different numbers,
                // notifies. The getter returns the same backing field, so reading the property
                // here is equivalent.
                if (Object.Equals(WorkflowTransitionID, value))
                    return;
                _WorkflowTransitionID = value;
                this.OnPropertyChanged("WorkflowTransitionID");
            }
        }


        private int? _InstallationLocalID;

        /// <summary>
        /// Installation local identifier
        /// </summary>
        [DataMember(Order = 5)]
        public int? InstallationLocalID
        {
            get { return _InstallationLocalID; }
            set
            {
                if (Object.Equals(InstallationLocalID, value))
                    return;
                _InstallationLocalID = value;
                this.OnPropertyChanged("InstallationLocalID");
            }
        }

        private string _InstallationLocal;

        /// <summary>
        /// Installation is a support property and it is not persisted in service storage
        /// </summary>
        [DataMember(Order = 6)]
        public string InstallationLocal
        {
            get { return _InstallationLocal; }
            set
            {
                if (string.Equals(_InstallationLocal, value, StringComparison.Ordinal))
                    return;
                _InstallationLocal = value;
                this.OnPropertyChanged("InstallationLocal");
            }
        }

        private int? _RouteID;

        /// <summary>
        /// Route identifier
        /// </summary>
        [DataMember(Order = 7)]
        public int? RouteID
        {
            get { return _RouteID; }
            set
            {
                if (Object.Equals(RouteID, value))
                    return;
                _RouteID = value;
                this.OnPropertyChanged("RouteID");
            }
        }

        private string _Route;

        /// <summary>
        /// Route
        /// </summary>
        [DataMember(Order = 8)]
        public string Route
        {
            get { return _Route; }
            set
            {
                if (string.Equals(_Route, value, StringComparison.Ordinal))
                    return;
                _Route = value;
                this.OnPropertyChanged("Route");
            }
        }

        /// <summary>
        /// Nullable, so null means no deadline has been set.
        /// </summary>
        private DateTime? _Deadline;

        /// <summary>
        /// Deadline for action plan. User can change this
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime? Deadline
        {
            get { return _Deadline; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // (local vs UTC) counts as unchanged and raises no notification.
                if (Object.Equals(Deadline, value))
                    return;
                _Deadline = value;
                this.OnPropertyChanged("Deadline");
            }
        }

        private IEnumerable<ActionPlanActionDTO> _Actions;

        /// <summary>
        /// Actions in action plan
        /// </summary>
        [DataMember(Order = 10)]
        public IEnumerable<ActionPlanActionDTO> Actions
        {
            get { return _Actions; }
            set
            {
                // For collection types that don't override Equals, this compares references. A new
                // collection with the same items therefore notifies, while adding to or removing
                // from the current collection raises nothing for Actions.
                if (object.Equals(Actions, value))
                    return;
                _Actions = value;
                this.OnPropertyChanged("Actions");
            }
        }

        private IEnumerable<ActionPlanResponsibleDTO> _Responsibles;

        /// <summary>
        /// Responsibles for action plan
        /// </summary>
        [DataMember(Order = 11)]
        public IEnumerable<ActionPlanResponsibleDTO> Responsibles
        {
            get { return _Responsibles; }
            set
            {
                // Same reference comparison as Actions. The ActionPlanResponsibles string is a
                // separate field and is not rebuilt when this collection changes.
                if (object.Equals(Responsibles, value))
                    return;
                _Responsibles = value;
                this.OnPropertyChanged("Responsibles");
            }
        }

        private string _ActionPlanResponsibles;

        /// <summary>
        /// User names, because Responsibles cannot be used on Asp gridview
        /// </summary>
        [DataMember(Order = 12)]
        public string ActionPlanResponsibles
        {
            get { return _ActionPlanResponsibles; }
            set
            {
                if (string.Equals(_ActionPlanResponsibles, value, StringComparison.Ordinal))
                    return;
                _ActionPlanResponsibles = value;
                this.OnPropertyChanged("ActionPlanResponsibles");
            }
        }

        /// <summary>
        /// EditedBy, EditedByName and EditedTimestamp are independent fields; setting one does not
        /// fill in the others.
        /// </summary>
        private int _EditedBy;

        /// <summary>
        /// Information field: User ID who edited
        /// </summary>
        [DataMember(Order = 13)]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        private string _EditedByName;

        /// <summary>
        /// Information field: User full name who edited ActionPlan
        /// </summary>
        [DataMember(Order = 14)]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;
                _EditedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        private DateTime _EditedTimestamp;

        /// <summary>
        /// Information field: Date and time of the edit
        /// </summary>
        [DataMember(Order = 15)]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // Non-nullable, so an unset timestamp is DateTime.MinValue. As with Deadline,
                // equality looks at ticks only.
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        private string _ChecklistOption;

        /// <summary>
        /// Information field: CheckList option
        /// </summary>
        [DataMember(Order = 16)]
        public string ChecklistOption
        {
            get { return _ChecklistOption; }
            set
            {
                if (string.Equals(_ChecklistOption, value, StringComparison.Ordinal))
                    return;
                _ChecklistOption = value;
                this.OnPropertyChanged("ChecklistOption");
            }
        }

        private int? _CheckListItemId;

        /// <summary>
        /// Checklist item identifier
        /// </summary>
        [DataMember(Order = 17)]
        public int? CheckListItemId
        {
            get { return _CheckListItemId; }
            set
            {
                // Unlike the other nullable setters, this one compares the backing field directly;
                // the outcome is the same because the getter returns that field.
                if (Object.Equals(_CheckListItemId, value))
                    return;
                _CheckListItemId = value;
                this.OnPropertyChanged("CheckListItemId");
            }
        }


        private string _CheckListItem;

        /// <summary>
        /// Checklist item name (CL)
        /// </summary>
        [DataMember(Order = 18)]
        public string CheckListItem
        {
            get { return _CheckListItem; }
            set
            {
                if (string.Equals(_CheckListItem, value, StringComparison.Ordinal))
                    return;
                _CheckListItem = value;
                this.OnPropertyChanged("CheckListItem");
            }
        }

    }
}
