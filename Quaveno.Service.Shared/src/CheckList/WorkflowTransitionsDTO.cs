/*
 * Describes one workflow transition between two Item values as a data-contract type, with two
 * behaviour flags and the team-level records attached to it. Every setter skips both the
 * assignment and the OnPropertyChanged call when the new value equals the current one, so
 * notifications mark only real changes. TeamTransitions nests WorkflowTeamTransitionsDTO records,
 * the same type that WorkflowTeamTransitionsRouteDTO sends in its save array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract()]
    public class WorkflowTransitionsDTO : DataValidatingModel, IEntity<int> {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Item fromItem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Item toItem;

        /// <summary>
        /// Both flags start false, so a freshly constructed transition requests no action plan and
        /// sends no e-mail until they are set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isActionPlanRequested = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool sendEmailToResponsibles = false;

        /// <summary>
        /// The list starts empty so callers of a newly constructed instance can add to it without a
        /// null check. A serializer that skips constructors, as DataContractSerializer does, leaves
        /// the field as the payload sets it, and the setter also accepts null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<WorkflowTeamTransitionsDTO> teamTransitions = new List<WorkflowTeamTransitionsDTO>();

        [DataMember(Order = 1)]
        public int ID {
            get {
                return this.id;
            }
            set {
                if ((this.id == value)) {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public Item From {
            get {
                return this.fromItem;
            }
            set {
                // object.Equals uses Item's own Equals if Item overrides it, and reference
                // identity otherwise. Two nulls are equal, so that case returns early.
                if ((object.Equals(this.fromItem, value) == true)) {
                    return;
                }
                this.fromItem = value;
                this.OnPropertyChanged("From");
            }
        }

        [DataMember(Order = 3)]
        public Item To {
            get {
                return this.toItem;
            }
            set {
                if ((object.Equals(this.toItem, value) == true)) {
                    return;
                }
                this.toItem = value;
                this.OnPropertyChanged("To");
            }
        }

        [DataMember(Order = 4)]
        public bool IsActionPlanRequested {
            get {
                return this.isActionPlanRequested;
            }
            set {
                if ((this.isActionPlanRequested == value)) {
                    return;
                }
                this.isActionPlanRequested = value;
                this.OnPropertyChanged("IsActionPlanRequested");
            }
        }

        [DataMember(Order = 5)]
        public bool SendEmailToResponsibles {
            get {
                return this.sendEmailToResponsibles;
            }
            set {
                if ((this.sendEmailToResponsibles == value)) {
                    return;
                }
                this.sendEmailToResponsibles = value;
                this.OnPropertyChanged("SendEmailToResponsibles");
            }
        }

        [DataMember(Order = 6)]
        public List<WorkflowTeamTransitionsDTO> TeamTransitions
        {
            get
            {
                return this.teamTransitions;
            }
            set
            {
                // List<T> compares by reference, so assigning a different list with the same
                // elements notifies. Calling Add or Remove on the current list raises no
                // notification from this property.
                if ((object.Equals(this.TeamTransitions, value) == true))
                {
                    return;
                }
                this.teamTransitions = value;
                this.OnPropertyChanged("TeamTransitions");
            }
        }
    }
}
