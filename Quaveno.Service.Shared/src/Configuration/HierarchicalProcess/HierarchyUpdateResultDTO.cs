/*
 * Returns the outcome of a hierarchy update: the node's ID and, under AddeUsersToAdd, a list of
 * HierarchyUserReferenceDTO entries; both setters skip unchanged values and otherwise call
 * OnPropertyChanged.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.HierarchicalProcess
{
    public class HierarchyUpdateResultDTO : DataValidatingModel, IEntity
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<HierarchyUserReferenceDTO> addedUsersToAdd;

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
        /// The property name AddeUsersToAdd differs from its backing field addedUsersToAdd; nameof
        /// ties the change notification to the property name, not the field name.
        /// </summary>
        [DataMember]
        public IList<HierarchyUserReferenceDTO> AddeUsersToAdd
        {
            get
            {
                return addedUsersToAdd;
            }

            set
            {
                if (Equals(AddeUsersToAdd, value))
                    return;

                addedUsersToAdd = value;
                OnPropertyChanged(nameof(AddeUsersToAdd));
            }
        }

        #endregion
    }
}
