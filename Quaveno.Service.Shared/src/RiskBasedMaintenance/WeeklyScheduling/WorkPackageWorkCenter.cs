/*
 * Links one work center to a work package through the package's integer ID, as an IEntity<int>
 * with its own ID and change-only notifications. WorkPackage.WorkCenters reads WorkCenter.Name
 * from each of these links, so WorkCenter must be set before that text can be built.
 */
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [DataContract]
    public class WorkPackageWorkCenter : DataValidatingModel, IEntity<int>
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
        /// Stored as a plain number. Nothing here checks it against the ID of the WorkPackage whose
        /// list contains this link.
        /// </summary>
        [DataMember]
        public int WorkPackageID
        {
            get { return workPackageID; }
            set
            {
                if (workPackageID == value) return;
                workPackageID = value;
                OnPropertyChanged(nameof(WorkPackageID));
            }
        }

        [DataMember]
        public WorkCenter WorkCenter
        {
            get { return workCenter; }
            set
            {
                if (Equals(workCenter, value)) return;
                workCenter = value;
                OnPropertyChanged(nameof(WorkCenter));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int workPackageID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WorkCenter workCenter;
    }
}
