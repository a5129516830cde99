/*
 * Models a work package for weekly scheduling as a bindable data contract. Each setter compares
 * the new value with its backing field and stores it only when it differs, then raises
 * OnPropertyChanged, so listeners hear only real changes. WorkCenters is a read-only text view
 * computed from WorkPackageWorkCenters and left out of serialization. Audit members record who
 * created and last updated the package, and when.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ResourcePlanning;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [DataContract]
    public class WorkPackage : DataValidatingModel, IDescribedItem
    {
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        /// <summary>
        /// MaxLength(15) is a data-annotation limit reported by validation; the setter itself
        /// stores longer strings unchanged. Comparison is ordinal, so a change of letter case alone
        /// counts as a change.
        /// </summary>
        [DataMember]
        [MaxLength(15)]
        public string Name
        {
            get { return name; }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return description; }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// Equals on two List instances compares references. Assigning a new list with the same
        /// items therefore still raises notifications, while adding to the existing list raises
        /// none.
        /// </summary>
        [DataMember]
        public List<WorkPackageWorkCenter> WorkPackageWorkCenters
        {
            get
            {
                return workPackageWorkCenters; }
            set
            {
                if (Equals(WorkPackageWorkCenters, value)) return;
                workPackageWorkCenters = value;
                // WorkCenters has no setter and its text depends on this list, so its change is
                // announced here. Without this, bound views of WorkCenters would keep showing the
                // old text.
                OnPropertyChanged("WorkCenters");
                OnPropertyChanged(nameof(WorkPackageWorkCenters));
            }
        }



        [DataMember]
        public ResourcePool DefaultResourcePool
        {
            get { return defaultResourcePool; }
            set
            {
                // Uses whatever equality ResourcePool defines. Going from null to an instance, or
                // to a different unequal instance, triggers the notification.
                if (Equals(defaultResourcePool, value)) return;
                defaultResourcePool = value;
                OnPropertyChanged(nameof(DefaultResourcePool));
            }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                // Boxed nullable ints compare by value, so setting 5 over 5, or null over null, is
                // ignored.
                if (Equals(UpdatedBy, value)) return;
                updatedBy = value;
                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        [DataMember]
        public string UpdatedByName
        {
            get { return updatedByName; }
            set
            {
                if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return;
                updatedByName = value;
                OnPropertyChanged(nameof(UpdatedByName));
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get { return updatedTimestamp; }
            set
            {
                if (Equals(UpdatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }

        [DataMember]
        public int? CreatedBy
        {
            get { return createdBy; }
            set
            {
                if (Equals(CreatedBy, value)) return;
                createdBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName
        {
            get { return createdByName; }
            set
            {
                if (string.Equals(createdByName, value, StringComparison.Ordinal)) return;
                createdByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        /// <summary>
        /// Non-nullable, so a package whose creation time was never set reports DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return createdTimestamp; }
            set
            {
                if (Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [IgnoreDataMember]
        public string WorkCenters
        {
            get
            {
                // Joins each linked work center's name with a comma and a space. For example,
                // centers named North and South give "North, South", and an empty list gives an
                // empty string. A null list, or an entry with a null WorkCenter, makes this getter
                // throw.
                return string.Join(", ", from r in WorkPackageWorkCenters select r.WorkCenter.Name);
            }
        }

        /// <summary>
        /// Backing fields are hidden from debugger views so that only the notifying properties
        /// appear. Serialization goes through the properties, not these fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;

        /// <summary>
        /// Starts null, so WorkCenters throws until a list is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<WorkPackageWorkCenter> workPackageWorkCenters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ResourcePool defaultResourcePool;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? updatedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string updatedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? updatedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? createdBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createdByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createdTimestamp;
    }
}
