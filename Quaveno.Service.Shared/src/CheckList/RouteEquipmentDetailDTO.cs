/*
 * Holds one route equipment row for display: its identity, name and description, the checklist and
 * route it belongs to with their descriptions, and a nullable completion rate. Every setter
 * follows the same pattern. It returns early when the new value equals the stored one; otherwise
 * it stores the value and calls the inherited OnPropertyChanged with the property's name, so bound
 * listeners hear only real changes.
 */
using System;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Implements IDescribedItem and gets change notification from DataValidatingModel. The
    /// notification names here are string literals, so renaming a property without editing its
    /// literal leaves listeners watching a name that never fires.
    /// </summary>
    public class RouteEquipmentDetailDTO : DataValidatingModel, IDescribedItem
    {
        private int id;
        private string name;
        private string description;
        private string checklist;
        private string checklistDescription;
        /// <summary>
        /// Null means no rate is set, and the setter applies no range check to a value that is set.
        /// </summary>
        private float? completionRate;
        private string route;
        private string routeDescription;

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id == value)
                    return;
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Ordinal comparison is case-sensitive and treats two nulls as equal, so assigning
                // "abc" over "ABC" raises a notification while assigning null over null does not.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                    return;
                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        public string Checklist
        {
            get
            {
                return this.checklist;
            }
            set
            {
                if (string.Equals(this.checklist, value, StringComparison.Ordinal))
                    return;
                this.checklist = value;
                this.OnPropertyChanged("Checklist");
            }
        }

        public string ChecklistDescription
        {
            get
            {
                return this.checklistDescription;
            }
            set
            {
                if (string.Equals(this.checklistDescription, value, StringComparison.Ordinal))
                    return;
                this.checklistDescription = value;
                this.OnPropertyChanged("ChecklistDescription");
            }
        }
        
        public float? CompletionRate
        {
            get
            {
                return this.completionRate;
            }
            set
            {
                // Reads the old value through the getter. Nullable.Equals treats two nulls as
                // equal and compares two set values with float equality, so 0.5 over 0.5 is silent
                // while null over 0.5 notifies.
                if (Nullable.Equals(this.CompletionRate, value))
                    return;
                this.completionRate = value;
                this.OnPropertyChanged("CompletionRate");
            }
        }

        public string Route
        {
            get
            {
                return this.route;
            }
            set
            {
                if (string.Equals(this.route, value, StringComparison.Ordinal))
                    return;
                this.route = value;
                this.OnPropertyChanged("Route");
            }
        }

        public string RouteDescription
        {
            get
            {
                return this.routeDescription;
            }
            set
            {
                if (string.Equals(this.routeDescription, value, StringComparison.Ordinal))
                    return;
                this.routeDescription = value;
                this.OnPropertyChanged("RouteDescription");
            }
        }
    }
}
