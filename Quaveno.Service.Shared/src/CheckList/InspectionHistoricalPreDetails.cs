/*
 * Bundles the reference lists that go with an inspection history into one serializable object:
 * installation locals, criticalities, checklist options, checklist items and users, each flattened
 * to ids, texts and float factors. The container and the five row types hold data only and have no
 * logic. Each member's DataMember Order fixes its position in the serialized form, so renumbering
 * or reordering members changes the contract that both ends must share.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class InspectionHistoricalPreDetails
    {
        /// <summary>
        /// Each list starts empty when the object is created with new, so code that fills it can
        /// call Add without a null check.
        /// </summary>
        [DataMember(Order = 1)]
        public List<InstallationLocalForInspectionHistorical> InstallationLocals { get; set; } = new List<InstallationLocalForInspectionHistorical>();
        [DataMember(Order = 2)]
        public List<CriticalityForInspectionHistorical> Criticalities { get; set; } = new List<CriticalityForInspectionHistorical>();
        [DataMember(Order = 3)]
        public List<ChecklistOptionDetailForInspectionHistorical> ChecklistOptions { get; set; } = new List<ChecklistOptionDetailForInspectionHistorical>();
        [DataMember(Order = 4)]
        public List<ChecklistItemForInspectionHistorical> CheckListItems { get; set; } = new List<ChecklistItemForInspectionHistorical>();
        [DataMember(Order = 5)]
        public List<UserForInspectionHistorical> Users { get; set; } = new List<UserForInspectionHistorical>();
    }

    [DataContract]
    public class InstallationLocalForInspectionHistorical
    {
        [DataMember(Order = 1)]
        public int InstallationLocalId { get; set; }
        [DataMember(Order = 2)]
        public string InstallationLocal { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a local may have no criticality attached and readers must handle null.
        /// </summary>
        [DataMember(Order = 4)]
        public int? IdCriticality { get; set; }
    }

    [DataContract]
    public class CriticalityForInspectionHistorical
    {
        [DataMember(Order = 1)]
        public int IdCriticality { get; set; }

        /// <summary>
        /// Factor is a float here and in the option and item rows, so a value such as 0.1 is stored
        /// approximately.
        /// </summary>
        [DataMember(Order = 2)]
        public float Factor { get; set; }
    }

    [DataContract]
    public class ChecklistOptionDetailForInspectionHistorical
    {
        [DataMember(Order = 1)]
        public int IdCheckListOptionDetail { get; set; }
        [DataMember(Order = 2)]
        public string CheckListOptionDetail { get; set; }
        [DataMember(Order = 3)]
        public float Factor { get; set; }
    }

    [DataContract]
    public class ChecklistItemForInspectionHistorical
    {
        [DataMember(Order = 1)]
        public int IdCheckListItem { get; set; }
        [DataMember(Order = 2)]
        public string CheckList { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public float Factor { get; set; }
    }

    [DataContract]
    public class UserForInspectionHistorical
    {
        [DataMember(Order = 1)]
        public int IdUser { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
    }

}
