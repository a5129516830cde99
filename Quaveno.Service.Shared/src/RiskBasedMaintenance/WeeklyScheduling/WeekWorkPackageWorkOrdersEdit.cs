/*
 * Carries a batch work-order edit for one week work package: the full list plus int values to save
 * and to delete, unlike the manpower edit, which saves whole entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;


namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "IdentifierTypo")]
    [DataContract]
    public class WeekWorkPackageWorkOrdersEdit
    {


        [DataMember]
        public int WeekWorkPackageID { get; set; }


        /// <summary>
        /// Only this list starts empty; both int lists stay null unless set.
        /// </summary>
        [DataMember] public List<WeekWorkPackageWorkOrder> WeekWorkPackageWorkOrders { get; set; } =
            new List<WeekWorkPackageWorkOrder>();

        [DataMember]
        public IList<int> WorkOrderIDsToSave { get; set; }

        [DataMember]
        public IList<int> WeekWorkPackageWorkOrderIDsToDelete { get; set; }
    }
}
