/*
 * Data contract for a customer area record whose members are serialized under short names such as
 * CA and CPL instead of their property names.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class CustomerAreaPackage
    {
        [DataMember]
        public Guid Guid { get; set; }
        /// <summary>
        /// With no Order set, members are written alphabetically by these wire names; renaming a
        /// property leaves the contract intact, while changing a Name breaks it for existing
        /// readers.
        /// </summary>
        [DataMember(Name = "CA")]
        public string CustomerArea { get; set; }

        [DataMember(Name = "CP")]
        public string CustomerProcess { get; set; }

        [DataMember(Name = "CAN")]
        public int CustomerAreaNumber { get; set; }

        [DataMember(Name = "M")]
        public string Mill { get; set; }

        [DataMember(Name = "MC")]
        public string MillCity { get; set; }

        [DataMember(Name = "IT")]
        public byte IndustryType { get; set; }

        [DataMember(Name = "ML")]
        public string MillLine { get; set; }

        /// <summary>
        /// Production is the only nullable number here; the priority-level floats below serialize
        /// as 0 when unset.
        /// </summary>
        [DataMember(Name = "P")]
        public float? Production { get; set; }

        [DataMember(Name = "PEU")]
        public string ProductionEU { get; set; }

        [DataMember(Name = "IR")]
        public int IdResponsible { get; set; }

        [DataMember(Name = "CRP")]
        public string ControlRoomPhoneNumber { get; set; }

        [DataMember(Name = "PPL")]
        public float ProductionPriorityLevel { get; set; }

        [DataMember(Name = "CPL")]
        public float CostPriorityLevel { get; set; }

        [DataMember(Name = "QPL")]
        public float QualityPriorityLevel { get; set; }

        [DataMember(Name = "EPL")]
        public float EnvironmentalPriorityLevel { get; set; }

        [DataMember(Name = "SPL")]
        public float SafetyPriorityLevel { get; set; }
    }
}
