/*
 * Carries a batch manpower edit for one week work package: the full manpower list, the
 * open-for-schedule flag, the entries to save and the int values to delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using SysMath = System.Math;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{

    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "IdentifierTypo")]
    [DataContract]
    public class WeekWorkPackageManpowersEdit
    {


        [DataMember]
        public int WeekWorkPackageID { get; set; }


        /// <summary>
        /// Only this list starts empty. The save and delete lists have no initializer and stay null
        /// unless a caller or the payload sets them.
        /// </summary>
        [DataMember] public List<WeekWorkPackageManpower> WorkPackageManpowers { get; set; } =
            new List<WeekWorkPackageManpower>();

        [DataMember]
        public bool IsOpenForSchedule { get; set; }

        [DataMember]
        public IList<WeekWorkPackageManpower> WorkPackageManpowersToSave { get; set; }

        [DataMember]
        public IList<int> WorkPackageManpowersToDelete { get; set; }
    }
}
