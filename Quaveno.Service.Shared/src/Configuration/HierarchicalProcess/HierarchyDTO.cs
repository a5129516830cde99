/*
 * Carries one hierarchy node: an integer ID, a Name of at most 50 characters, an optional ParentID
 * and a list of HierarchyUserReferenceDTO entries. Each setter compares the new value with the
 * stored one and returns early when they match, so OnPropertyChanged from DataValidatingModel
 * fires only on a real change. Labels come from the Strings resource through the Display
 * attributes.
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
    public class HierarchyDTO : DataValidatingModel, IEntity
    {
        #region Private fields

        /// <summary>
        /// Backing fields are hidden from the debugger's variable views, so inspecting an instance
        /// shows only the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? parentID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<HierarchyUserReferenceDTO> users;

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

        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, "" and whitespace-only names;
        /// MaxLength(50) accepts 50 characters and fails at 51.
        /// </summary>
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
                // Ordinal comparison is case-sensitive, so changing "Root" to "root" counts as a
                // change and raises the notification.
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
                // Lifted nullable equality: null to null is no change, while null to 5 or 5 to
                // null is a change.
                if (ParentID == value)
                    return;

                parentID = value;
                OnPropertyChanged(nameof(ParentID));
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Users")]
        public IList<HierarchyUserReferenceDTO> Users
        {
            get
            {
                return users;
            }

            set
            {
                // For a list type that does not override Equals, such as List<T>, this is a
                // reference test, so assigning a new list with the same items still notifies.
                if (Equals(Users, value))
                    return;

                users = value;
                OnPropertyChanged(nameof(Users));
            }
        }

        #endregion
    }
}
