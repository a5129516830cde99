/*
 * Carries one team-level record for a workflow transition across a data-contract boundary: an
 * integer key, the transition it belongs to, three optional integer references and a resource pool
 * name. Each setter compares the incoming value with the stored one and returns early when they
 * match, so OnPropertyChanged runs only on a real change. The nullable setters rely on
 * Nullable<int>.Equals, so setting null over null, or 5 over 5, raises nothing.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract()]
    public class WorkflowTeamTransitionsDTO : DataValidatingModel, IEntity<int>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int workflowTransitionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> resourcePoolId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> routeId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> routeGroupId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string resourcePool;

        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // This guard keeps a repeated assignment of the same key from firing a change
                // notification, so assigning 7 twice notifies only once.
                if ((id == value))
                {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public int WorkflowTransitionID
        {
            get
            {
                return this.workflowTransitionId;
            }
            set
            {
                if ((workflowTransitionId == value))
                {
                    return;
                }
                this.workflowTransitionId = value;
                this.OnPropertyChanged("WorkflowTransitionID");
            }
        }

        [DataMember(Order = 3)]
        public Nullable<int> ResourcePoolID
        {
            get
            {
                return this.resourcePoolId;
            }
            set
            {
                // The check reads through the property getter rather than the field. The result is
                // the same because the getter just returns resourcePoolId. Null compared with null
                // counts as equal.
                if ((ResourcePoolID.Equals(value) == true))
                {
                    return;
                }
                this.resourcePoolId = value;
                this.OnPropertyChanged("ResourcePoolID");
            }
        }
        [DataMember(Order = 3)]
        public Nullable<int> RouteID
        {
            get
            {
                return this.routeId;
            }
            set
            {
                if ((RouteID.Equals(value) == true))
                {
                    return;
                }
                this.routeId = value;
                this.OnPropertyChanged("RouteID");
            }
        }
        [DataMember(Order = 4)]
        public Nullable<int> RouteGroupID
        {
            get
            {
                return this.routeGroupId;
            }
            set
            {
                // Moving from 3 to null counts as a change and notifies, while null to null
                // returns early.
                if ((RouteGroupID.Equals(value) == true))
                {
                    return;
                }
                this.routeGroupId = value;
                this.OnPropertyChanged("RouteGroupID");
            }
        }

        [DataMember(Order = 5)]
        public string ResourcePool
        {
            get
            {
                return this.resourcePool;
            }
            set
            {
                // An ordinal comparison is case-sensitive and ignores culture, so changing "Pool"
                // to "pool" counts as a change and notifies. Null against null is equal.
                if ((string.Equals(this.resourcePool, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.resourcePool = value;
                this.OnPropertyChanged("ResourcePool");
            }
        }
    }
}
