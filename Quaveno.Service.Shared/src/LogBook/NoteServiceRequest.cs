/*
 * Holds the service-request details attached to a note as a change-notifying model built on
 * DataValidatingModel, reached through NoteEditDTO.ServiceRequest. Each property stores into a
 * private field only when the incoming value differs, then calls the inherited OnPropertyChanged
 * with the property name written as a string literal, so a rename must update that literal by
 * hand. IDs and names are kept as separate pairs that the setters never sync. InstallationLocalID,
 * NotificationTypeID and PriorityID carry [Required]. Field1, Field2 and Field3 are strings
 * handled the same way.
 */
namespace Quaveno.Service.Shared.Logbook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;

    using Ralronix.Domain.Common;

    /// <summary>
    /// The service request.
    /// </summary>
    public class NoteServiceRequest : DataValidatingModel
    {
        /// <summary>The installation local ID.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? installationLocalID;

        /// <summary>The installation local name.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalName;

        /// <summary>The notification ID.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? notificationTypeID;

        /// <summary>The notification name.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string notificationTypeName;

        /// <summary>The work center ID.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? workCenterID;

        /// <summary>The work center name.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string workCenterName;

        /// <summary>The priority ID.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? priorityID;

        /// <summary>The priority name.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string priorityName;

        /// <summary>The planner group ID.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? planningGroupID;

        /// <summary>The planner group name.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string planningGroupName;

        /// <summary>Gets or sets the InstallationLocalID.</summary>
        [Required]
        public int? InstallationLocalID
        {
            get
            {
                return this.installationLocalID;
            }

            set
            {
                // [Required] on int? rejects only null, and Nullable.Equals separates null from 0,
                // so setting 0 over null notifies and passes validation.
                if (Nullable.Equals(this.installationLocalID, value))
                {
                    return;
                }

                this.installationLocalID = value;
                // The field is written before the notification so handlers see the new ID; the
                // literal must match the property name exactly.
                this.OnPropertyChanged("InstallationLocalID");
            }
        }

        /// <summary>Gets or sets the InstallationLocalName.</summary>
        public string InstallationLocalName
        {
            get
            {
                return this.installationLocalName;
            }

            set
            {
                // Ordinal comparison: a case-only edit notifies, and null to empty counts as a
                // change.
                if (string.Equals(this.installationLocalName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.installationLocalName = value;
                this.OnPropertyChanged("InstallationLocalName");
            }
        }

        /// <summary>Gets or sets the NotificationTypeID.</summary>
        [Required]
        public int? NotificationTypeID
        {
            get
            {
                return this.notificationTypeID;
            }

            set
            {
                // Same null rules as InstallationLocalID; setting NotificationTypeID never updates
                // NotificationTypeName.
                if (Nullable.Equals(this.notificationTypeID, value))
                {
                    return;
                }

                this.notificationTypeID = value;
                this.OnPropertyChanged("NotificationTypeID");
            }
        }

        /// <summary>Gets or sets the NotificationTypeName.</summary>
        public string NotificationTypeName
        {
            get
            {
                return this.notificationTypeName;
            }

            set
            {
                // NotificationTypeName is optional text; null, empty and case variants are
                // distinct under ordinal comparison.
                if (string.Equals(this.notificationTypeName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.notificationTypeName = value;
                this.OnPropertyChanged("NotificationTypeName");
            }
        }

        /// <summary>Gets or sets the WorkCenterID.</summary>
        public int? WorkCenterID
        {
            get
            {
                return this.workCenterID;
            }

            set
            {
                // WorkCenterID carries no [Required], so null is accepted; clearing it from a
                // value still notifies because Nullable.Equals sees null and a value as different.
                if (Nullable.Equals(this.workCenterID, value))
                {
                    return;
                }

                this.workCenterID = value;
                // Notification after the store means a handler sees the new WorkCenterID; the
                // literal must match the property name.
                this.OnPropertyChanged("WorkCenterID");
            }
        }

        /// <summary>Gets or sets the WorkCenterName.</summary>
        public string WorkCenterName
        {
            get
            {
                return this.workCenterName;
            }

            set
            {
                if (string.Equals(this.workCenterName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.workCenterName = value;
                this.OnPropertyChanged("WorkCenterName");
            }
        }

        /// <summary>Gets or sets the PriorityID.</summary>
        [Required]
        public int? PriorityID
        {
            get
            {
                return this.priorityID;
            }

            set
            {
                // PriorityID is required and, like the other IDs, is stored apart from
                // PriorityName.
                if (Nullable.Equals(this.priorityID, value))
                {
                    return;
                }

                this.priorityID = value;
                this.OnPropertyChanged("PriorityID");
            }
        }

        /// <summary>Gets or sets the PriorityName.</summary>
        public string PriorityName
        {
            get
            {
                return this.priorityName;
            }

            set
            {
                // This guard reads through the PriorityName getter rather than the field, but the
                // getter returns that same field, so the result matches the other setters.
                if (string.Equals(this.PriorityName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.priorityName = value;
                this.OnPropertyChanged("PriorityName");
            }
        }

        /// <summary>Gets or sets the PlanningGroupID.</summary>
        public int? PlanningGroupID
        {
            get
            {
                return this.planningGroupID;
            }

            set
            {
                // PlanningGroupID, like WorkCenterID, is optional: null passes, and null to a
                // value notifies.
                if (Nullable.Equals(this.planningGroupID, value))
                {
                    return;
                }

                this.planningGroupID = value;
                this.OnPropertyChanged("PlanningGroupID");
            }
        }

        /// <summary>Gets or sets the PlanningGroupName.</summary>
        public string PlanningGroupName
        {
            get
            {
                return this.planningGroupName;
            }

            set
            {
                // Ordinal comparison of the group name; whitespace or case differences count as
                // changes.
                if (string.Equals(this.planningGroupName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.planningGroupName = value;
                // Like every setter here, PlanningGroupName notifies only after an actual change,
                // so reassigning the same name is silent.
                this.OnPropertyChanged("PlanningGroupName");
            }
        }

        /// <summary>The field1.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string field1;

        /// <summary>The field2.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string field2;

        /// <summary>The field3.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string field3;

        /// <summary>Gets or sets the Field1.</summary>
        public string Field1
        {
            // Expression-bodied getter returning the field; it behaves like the block getters
            // above.
            get => this.field1;
            set
            {
                // Ordinal comparison as for the named string properties: null, empty and case
                // variants are all distinct values.
                if (string.Equals(this.field1, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.field1 = value;

                // The literal "Field1" must stay equal to the property name for listeners matching
                // on it.
                this.OnPropertyChanged("Field1");
            }
        }

        /// <summary>Gets or sets the Field2.</summary>
        public string Field2
        {
            get => this.field2;
            set
            {
                // Field2 follows the same store-then-notify order as Field1.
                if (string.Equals(this.field2, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.field2 = value;

                // Field2's notification literal has to be kept in step with its property name,
                // like the others.
                this.OnPropertyChanged("Field2");
            }
        }

        /// <summary>Gets or sets the Field3.</summary>
        public string Field3
        {
            get => this.field3;
            set
            {
                // Field3 likewise carries no validation attribute, so null and empty are accepted.
                if (string.Equals(this.field3, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.field3 = value;

                this.OnPropertyChanged("Field3");
            }
        }
    }
}
