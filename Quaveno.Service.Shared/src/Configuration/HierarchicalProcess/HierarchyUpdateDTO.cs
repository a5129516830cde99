/*
 * Describes a change to a hierarchy node: its ID, new Name and ParentID, plus two lists that split
 * the user changes into bare integers under UsersToDelete and full HierarchyUserReferenceDTO
 * entries under UsersToAdd. The scalar properties and their validation and label attributes match
 * HierarchyDTO. Each setter returns early when the value is unchanged and otherwise stores it and
 * calls OnPropertyChanged with the property's name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.HierarchicalProcess
{
    public class HierarchyUpdateDTO : DataValidatingModel, IEntity
    {
        #region Private fields

        /// <summary>
        /// Hidden from debugger views, so inspection shows the properties rather than both the
        /// fields and the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? parentID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<int> usersToDelete;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<HierarchyUserReferenceDTO> usersToAdd;

        #endregion

        #region Public properties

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
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "Folder")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Ordinal, so a case-only difference counts as a change.
                if (string.Equals(name, value, System.StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "FolderSuperior")]
        public int? ParentID
        {
            get
            {
                return parentID;
            }

            set
            {
                // Compares through the getter, which returns the same parentID field; null equals
                // only null.
                if (ParentID == value)
                    return;

                parentID = value;
                OnPropertyChanged(nameof(ParentID));
            }
        }

        /// <summary>
        /// Deletions travel as plain integers, unlike additions, which carry whole
        /// HierarchyUserReferenceDTO objects.
        /// </summary>
        [DataMember]
        public IList<int> UsersToDelete
        {
            get
            {
                return usersToDelete;
            }

            set
            {
                // Static object.Equals: two nulls match, null against a list does not, and
                // otherwise the list's own Equals decides, which for List<T> is reference
                // identity.
                if (Equals(UsersToDelete, value))
                    return;

                usersToDelete = value;
                OnPropertyChanged(nameof(UsersToDelete));
            }
        }

        [DataMember]
        public IList<HierarchyUserReferenceDTO> UsersToAdd
        {
            get
            {
                return usersToAdd;
            }

            set
            {
                // Same test as UsersToDelete; a distinct List<T> with equal contents still counts
                // as a change.
                if (Equals(UsersToAdd, value))
                    return;

                usersToAdd = value;
                OnPropertyChanged(nameof(UsersToAdd));
            }
        }

        #endregion
    }
}
