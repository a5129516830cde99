/*
 * Describes one user's membership of a resource pool as a data contract: its own record ID, the
 * pool ID, the user's ID and name, and who last edited it and when. Every setter returns early
 * when the value is unchanged; otherwise it stores the value and raises OnPropertyChanged. The
 * explicit interface members map onto other properties: IEntity<int>.ID reads and writes UserID
 * rather than ID, and IName.Name, like the public Name, reads and writes UserName. UserID and
 * UserName therefore also raise the interface-qualified property names, so listeners bound through
 * those interfaces see their changes.
 */
using Quaveno.Service.Shared.Configuration;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using GalraTec;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ResourcePlanning
{
    /// <summary>
    /// Name and IUserDescription.Email carry no DataMember, so the contract serializes UserName and
    /// UserID but not the email or the Name alias.
    /// </summary>
    [DataContract]
    public class ResourcePoolUsers : DataValidatingModel, IUserDescription, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int resourcePoolID;

        /// <summary>
        /// This field is also the value exposed as IEntity&lt;int&gt;.ID, so code holding this
        /// object through that interface gets the user's ID, not the membership's ID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int userID;

        /// <summary>
        /// Backs UserName, IName.Name and Name alike.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;

        /// <summary>
        /// Read and written only through the explicit IUserDescription.Email property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string email;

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
                return this.id;
            }

            set
            {
                // Setting the same ID, for example 12 over 12, returns without notifying.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the ResourcePoolID.
        /// </summary>
        /// <value>
        /// The ResourcePoolID.
        /// </value>
        [DataMember]
        public int ResourcePoolID
        {
            get
            {
                return this.resourcePoolID;
            }

            set
            {
                if (this.resourcePoolID == value)
                {
                    return;
                }

                this.resourcePoolID = value;
                this.OnPropertyChanged("ResourcePoolID");
            }
        }

        /// <summary>
        /// Gets or sets the UserID.
        /// </summary>
        /// <value>
        /// The UserID.
        /// </value>
        [DataMember]
        public int UserID
        {
            get
            {
                return this.userID;
            }

            set
            {
                if (this.userID == value)
                {
                    return;
                }

                this.userID = value;
                // IEntity<int>.ID reads this field too, so its interface-qualified name is raised
                // as well as UserID's.
                this.OnPropertyChanged("Quaveno.Service.Shared.Common.IEntity<System.Int32>.ID");
                this.OnPropertyChanged("UserID");
            }
        }

        /// <summary>
        /// Gets or sets the Username property.
        /// </summary>
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        [DataMember]
        public string UserName
        {
            get
            {
                return this.userName;
            }

            set
            {
                if (string.Equals(this.userName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.userName = value;
                // IName.Name and Name both read this field, so the interface-qualified name is
                // raised alongside UserName.
                this.OnPropertyChanged("Quaveno.Service.Shared.Common.IName.Name");
                this.OnPropertyChanged("UserName");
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
                return this.editedBy;
            }

            set
            {
                if (this.editedBy == value)
                {
                    return;
                }

                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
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
                return this.editedByName;
            }

            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the time when entity was edited.
        /// </summary>
        /// <value>
        /// The time when entity was edited.
        /// </value>
        [DataMember]
        public System.DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }

            set
            {
                // Compares ticks only and ignores DateTimeKind.
                if (System.DateTime.Equals(this.editedTimestamp, value))
                {
                    return;
                }

                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Reachable only by casting to IUserDescription; its change notification uses the
        /// interface-qualified name.
        /// </summary>
        string IUserDescription.Email
        {
            get
            {
                return this.email;
            }

            set
            {
                if (string.Equals(this.email, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.email = value;
                this.OnPropertyChanged("Ralronix.Domain.Interface.IUserDescription.Email");
            }
        }

        /// <summary>
        /// Maps the entity key onto UserID: for a record with ID 4 and UserID 9, this returns 9.
        /// </summary>
        int IEntity<int>.ID
        {
            get
            {
                return this.UserID;
            }

            set
            {
                // This compares against UserID, the value the getter exposes, so nothing is set
                // only when UserID already holds the value.
                if (this.UserID == value)
                {
                    return;
                }

                // Assigning through the UserID property rather than the field makes that
                // property's own comparison and notifications run.
                this.UserID = value;
                this.OnPropertyChanged("Quaveno.Service.Shared.Common.IEntity<System.Int32>.ID");
            }
        }

        /// <summary>
        /// Both accessors go through the explicit IName.Name, so reading gives UserName and writing
        /// sets UserName.
        /// </summary>
        public string Name { get => ((IName)this).Name; set => ((IName)this).Name = value; }

        string IName.Name
        {
            get
            {
                return this.UserName;
            }

            set
            {
                // this.Name resolves to UserName, and strings compare by content, so the same text
                // returns early.
                if (Equals(this.Name, value))
                {
                    return;
                }

                // The UserName setter repeats an ordinal check and raises its own notifications.
                this.UserName = value;
                this.OnPropertyChanged("Quaveno.Service.Shared.Common.IName.Name");
            }
        }
    }
}
