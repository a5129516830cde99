/*
 * Bundles a batch edit of team transitions: full DTOs to save, plus a separate plain int array for
 * removals. Each is exposed through a property that notifies on change.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract()]
    public class WorkflowTeamTransitionsRouteDTO : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WorkflowTeamTransitionsDTO[] workflowTeamTransitionsToSave;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] workflowTeamTransitionsToDelete;

        [DataMember(Order = 1)]
        public WorkflowTeamTransitionsDTO[] WorkflowTeamTransitionsToSave
        {
            get
            {
                return this.workflowTeamTransitionsToSave;
            }
            set
            {
                // Arrays do not override Equals, so this is a reference check. Assigning a new
                // array with identical contents still notifies, while changing elements of the
                // current array in place raises nothing.
                if ((object.Equals(this.WorkflowTeamTransitionsToSave, value) == true))
                {
                    return;
                }
                this.workflowTeamTransitionsToSave = value;
                this.OnPropertyChanged("WorkflowTeamTransitionsToSave");
            }
        }
        [DataMember(Order = 2)]
        public int[] WorkflowTeamTransitionsToDelete
        {
            get
            {
                return this.workflowTeamTransitionsToDelete;
            }
            set
            {
                // The same reference-only rule applies here as for the save array, and setting
                // null when the value is already null returns early.
                if ((object.Equals(this.WorkflowTeamTransitionsToDelete, value) == true))
                {
                    return;
                }
                this.workflowTeamTransitionsToDelete = value;
                this.OnPropertyChanged("WorkflowTeamTransitionsToDelete");
            }
        }
    }
}
