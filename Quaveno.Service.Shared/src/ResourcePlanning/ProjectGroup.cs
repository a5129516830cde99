/*
 * Holds a resource-planning project group as a data contract for serialization: its ID, name,
 * privacy, associated teams and team members, and who last edited it and when. Each setter
 * compares the new value with the stored one and returns early when they match. Otherwise it
 * stores the value and calls OnPropertyChanged with the property's name, so listeners hear only
 * real changes. ID is serialized first and marked required. Name is serialized second and carries
 * Required, MaxLength(50) and a resource-based display name.
 */
using Ralronix.Domain.Common;
using GalraTec;
using Quaveno.Service.Shared.Abstract;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ResourcePlanning
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the private fields travel only through
    /// their properties.
    /// </summary>
    [DataContract]
    public class ProjectGroup : DataValidatingModel
    {
        /// <summary>
        /// The backing fields are hidden from debugger views, so only the public properties appear
        /// when an instance is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ResourcePlanningPrivacy privacy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<AssociatedItem> teams;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<AssociatedItem> teamMembers;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                // An unchanged ID, such as setting 5 when 5 is stored, returns here and raises no
                // notification.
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
        [Display(Name = "ProjectGroup", ResourceType = typeof(Strings))]
        [Required]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // The ordinal comparison is case-sensitive: changing "Alpha" to "alpha" notifies,
                // while null replacing null does not. The setter stores any value, including null
                // or a name longer than 50 characters; the Required and MaxLength attributes are
                // not checked here.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// Gets or sets the Privacy.
        /// </summary>
        /// <value>
        /// The Privacy.
        /// </value>
        [DataMember]
        public ResourcePlanningPrivacy Privacy
        {
            get
            {
                return privacy;
            }

            set
            {
                if (privacy == value)
                {
                    return;
                }

                privacy = value;
                OnPropertyChanged("Privacy");
            }
        }

        /// <summary>
        /// Gets or sets the collection of associated Teams.
        /// </summary>
        /// <value>
        /// The Teams.
        /// </value>
        [DataMember]
        public IEnumerable<AssociatedItem> Teams
        {
            get
            {
                return teams;
            }

            set
            {
                // object.Equals defers to the stored collection's own Equals. For collection types
                // that do not override it, this is a reference check, so adding items to the same
                // instance and assigning it back raises no notification.
                if (Equals(Teams, value))
                {
                    return;
                }

                // The reference passed in is stored as is, not copied.
                teams = value;
                OnPropertyChanged("Teams");
            }
        }

        /// <summary>
        /// Gets or sets the collection of associated Team Members.
        /// </summary>
        /// <value>
        /// The Team Members.
        /// </value>
        [DataMember]
        public IEnumerable<AssociatedItem> TeamMembers
        {
            get
            {
                return teamMembers;
            }

            set
            {
                // Same comparison as Teams: reassigning the same collection instance is ignored.
                if (Equals(TeamMembers, value))
                {
                    return;
                }

                teamMembers = value;
                OnPropertyChanged("TeamMembers");
            }
        }

        /// <summary>
        /// Gets or sets the EditedBy.
        /// </summary>
        /// <value>
        /// The EditedBy.
        /// </value>
        [DataMember]
        public int? EditedBy
        {
            get
            {
                return editedBy;
            }

            set
            {
                // This is a lifted nullable comparison: null to null returns early, while null to
                // 3 or 3 to null counts as a change.
                if (EditedBy == value)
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
                // The comparison is ordinal and case-sensitive; null matches only null.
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
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

    }
}
