/*
 * Carries the editable fields of a work package as a bindable data contract, referring to the
 * default resource pool by integer ID instead of by object. Besides the current work-center links,
 * it holds a list of links to save and a list of integer IDs to delete, so one object can describe
 * both additions and removals. Each setter stores and notifies only when the value differs from
 * its backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ResourcePlanning;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [DataContract]
    public class WorkPackageEdit : DataValidatingModel, IDescribedItem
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
        /// Required with AllowEmptyStrings set to false fails validation for null, empty or
        /// whitespace-only names. MaxLength caps the name at 15 characters, matching
        /// WorkPackage.Name. The setter stores any value; only validation reports these limits.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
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
        /// Unlike WorkPackage, this class has no WorkCenters text view, so only this property's own
        /// change is raised.
        /// </summary>
        [DataMember]
        public List<WorkPackageWorkCenter> WorkPackageWorkCenters
        {
            get { return workPackageWorkCenters; }
            set
            {
                if (Equals(WorkPackageWorkCenters, value)) return;
                workPackageWorkCenters = value;
                OnPropertyChanged(nameof(WorkPackageWorkCenters));
            }
        }

        /// <summary>
        /// All three lists start null and are compared by reference, so replacing one with a list
        /// of equal content still notifies.
        /// </summary>
        [DataMember]
        public List<WorkPackageWorkCenter> WorkPackageWorkCentersToSave
        {
            get { return workPackageWorkCentersToSave; }
            set
            {
                if (Equals(WorkPackageWorkCentersToSave, value)) return;
                workPackageWorkCentersToSave = value;
                OnPropertyChanged(nameof(WorkPackageWorkCentersToSave));
            }
        }

        /// <summary>
        /// Nothing here checks these IDs against the entries in WorkPackageWorkCenters or
        /// WorkPackageWorkCentersToSave. An ID that also appears in those lists is passed on as
        /// given.
        /// </summary>
        [DataMember]
        public List<int> WorkPackageWorkCenterToDeleteIDs
        {
            get { return workPackageWorkCenterToDeleteIDs; }
            set
            {
                if (Equals(WorkPackageWorkCenterToDeleteIDs, value)) return;
                workPackageWorkCenterToDeleteIDs = value;
                OnPropertyChanged(nameof(WorkPackageWorkCenterToDeleteIDs));
            }
        }

        /// <summary>
        /// An integer ID in place of the ResourcePool object that WorkPackage carries; it is 0
        /// until set.
        /// </summary>
        [DataMember]
        [Required]
        public int DefaultResourcePoolID
        {
            get { return defaultResourcePoolID; }
            set
            {
                if (defaultResourcePoolID == value) return;
                defaultResourcePoolID = value;
                OnPropertyChanged(nameof(DefaultResourcePoolID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<WorkPackageWorkCenter> workPackageWorkCenters;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<WorkPackageWorkCenter> workPackageWorkCentersToSave;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> workPackageWorkCenterToDeleteIDs;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int defaultResourcePoolID;
    }
}
