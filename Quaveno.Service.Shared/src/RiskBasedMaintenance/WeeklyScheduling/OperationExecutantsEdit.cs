using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    /// <summary>
    /// DTO version of Quaveno.Code.Service.API.RiskBasedMaintenance.WeeklyScheduling.OperationExecutantsEdit.
    /// </summary>
    [DataContract]
    public class OperationExecutantsEdit
    {
        /// <summary>
        /// Unique identifier of a workorder operation.
        /// </summary>
        [DataMember(Order = 1)]
        public int OperationID { get; set; }
        /// <summary>
        /// UserIDs that should be added/kept to/from the operation.
        /// </summary>
        [DataMember(Order = 2)]
        public List<int> UserIDsToSave { get; set; }
        /// <summary>
        /// OperationExecutant IDs that should be deleted form the operation.
        /// </summary>
        [DataMember(Order = 3)]
        public List<int> OperationExecutantsIDsToDelete { get; set; }
    }
}
