using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    /// <summary>
    /// DTO version of Quaveno.Service.Code.API.RiskBasedMaintenance.WeeklyScheduling.OperationExecutants.
    /// </summary>
    [DataContract]
    public class OperationExecutants : DataValidatingModel, IItem, IEntity, IName
    {
        /// <summary>
        /// An OperationExecutants row links one user to one operation; its ID is the one listed in
        /// OperationExecutantIDsToDelete, and UserID is the one listed in ExecutantUserIDsToSave.
        /// </summary>
        private int id;
        private int userID;
        private int operationID;
        private string name;

        /// <summary>
        /// Unique identified of the row in the database.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value) return;
                id = value;
                this.OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Unique identified of the user who performs the operation.
        /// </summary>
        [DataMember(Order = 2)]
        public int UserID
        {
            get { return userID; }
            set
            {
                if (userID == value) return;
                userID = value;
                this.OnPropertyChanged("UserID");
            }
        }

        /// <summary>
        /// Unique identified of the operation of a workorder.
        /// </summary>
        [DataMember(Order = 3)]
        public int OperationID
        {
            get { return operationID; }
            set
            {
                if (operationID == value) return;
                operationID = value;
                this.OnPropertyChanged("OperationID");
            }
        }
        /// <summary>
        /// Name of an executant.
        /// </summary>
        [DataMember(Order = 4)]
        public string Name
        {
            get { return name; }
            set
            {
                // Ordinal comparison means names differing only in case count as a change and
                // raise a notification.
                if (string.Equals(name, value, System.StringComparison.Ordinal)) return;
                name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }
}
