using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalraTec;
using Ralronix.Domain.Interface;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ResourcePlanning
{
    /// <summary>
    /// Data contract for a resource pool. Unlike ProjectGroup, EditedBy here is a non-nullable int,
    /// so an unset editor reads as 0.
    /// </summary>
    [DataContract]
    public class ResourcePool : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<ResourcePoolUsers> users;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<ResourcePoolApprovers> approvers;

        /// <summary>
        /// A string property kept alongside the Approvers collection; the setters never sync the
        /// two, so each has to be set on its own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string resourcePoolApprovers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? idWorkCalendar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal hoursPerWeek;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        [DataMember]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        /// <value>
        /// The Name.
        /// </value>
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the EditedBy.
        /// </summary>
        /// <value>
        /// The EditedBy.
        /// </value>
        [DataMember]
        public int EditedBy
        {
            get
            {
                return editedBy;
            }

            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Gets or sets the EditedByName.
        /// </summary>
        /// <value>
        /// The EditedByName.
        /// </value>
        [DataMember]
        public string EditedByName
        {
            get
            {
                return editedByName;
            }

            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the time when entity was edited.
        /// </summary>
        /// <value>
        /// The time when entity was edited.
        /// </value>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get
            {
                return editedTimestamp;
            }

            set
            {
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the users of the pool.
        /// </summary>
        /// <value>
        /// The collection of users of the pool.
        /// </value>
        [DataMember]
        public IEnumerable<ResourcePoolUsers> Users
        {
            get
            {
                return this.users;
            }

            set
            {
                // Reference comparison: replacing the sequence raises even when the items are
                // equal, while changes made inside the current sequence are not raised.
                if (Equals(Users, value))
                {
                    return;
                }

                this.users = value;
                OnPropertyChanged("Users");
            }
        }

        /// <summary>
        /// Gets or sets the approvers of the pool.
        /// </summary>
        /// <value>
        /// The collection of approvers of the pool.
        /// </value>
        [DataMember]
        public IEnumerable<ResourcePoolApprovers> Approvers
        {
            get
            {
                return this.approvers;
            }

            set
            {
                if (Equals(Approvers, value))
                {
                    return;
                }

                this.approvers = value;
                OnPropertyChanged("Approvers");
            }
        }

        /// <summary>
        /// Gets or sets the ResourcePoolApprovers.
        /// </summary>
        /// <value>
        /// The ResourcePoolApprovers.
        /// </value>
        [DataMember]
        public string ResourcePoolApprovers
        {
            get
            {
                return resourcePoolApprovers;
            }

            set
            {
                if (string.Equals(resourcePoolApprovers, value, StringComparison.Ordinal))
                {
                    return;
                }

                resourcePoolApprovers = value;
                OnPropertyChanged("ResourcePoolApprovers");
            }
        }

        /// <summary>
        /// Gets or sets the idWorkCalendar.
        /// </summary>
        /// <value>
        /// The idWorkCalendar.
        /// </value>
        [DataMember]
        public int? IdWorkCalendar
        {
            get
            {
                return this.idWorkCalendar;
            }

            set
            {
                // Comparing through the property with nullable semantics, so moving from null to a
                // value, or back, raises a change.
                if (IdWorkCalendar == value)
                {
                    return;
                }

                this.idWorkCalendar = value;
                OnPropertyChanged("IdWorkCalendar");
            }
        }

        /// <summary>
        /// Gets or sets the HoursPerWeek.
        /// </summary>
        /// <value>
        /// The HoursPerWeek.
        /// </value>
        [DataMember]
        public decimal HoursPerWeek
        {
            get
            {
                return this.hoursPerWeek;
            }

            set
            {
                // This goes through object.Equals on boxed decimals, which compares by value, so
                // 40 and 40.00 count as equal and raise nothing.
                if (Equals(HoursPerWeek, value))
                {
                    return;
                }

                this.hoursPerWeek = value;
                OnPropertyChanged("HoursPerWeek");
            }
        }

    }
}
