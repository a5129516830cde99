/*
 * Links a user to a hierarchy node with three values: its own ID, a UserID and a display Name.
 * HierarchyDTO, HierarchyUpdateDTO and HierarchyUpdateResultDTO hold lists of it. Setters raise
 * OnPropertyChanged only when the value differs.
 */
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.HierarchicalProcess
{
    public class HierarchyUserReferenceDTO : DataValidatingModel, IEntity
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int userID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        #endregion

        #region Public properties

        /// <summary>
        /// ID and UserID are separate integers; a new instance starts with both at 0, and assigning
        /// 0 again raises nothing.
        /// </summary>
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
        public int UserID
        {
            get
            {
                return userID;
            }

            set
            {
                if (userID == value)
                    return;

                userID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        /// <summary>
        /// Unlike the hierarchy Name, this one carries no Required or MaxLength attribute, so these
        /// attributes set no limit on it.
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (string.Equals(name, value, System.StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        #endregion
    }
}
