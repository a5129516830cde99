using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Datatransfer object when copying checklist items to route
    /// </summary>
    [DataContract]
    public class CheckListItemDto
    {
        /// <summary>
        /// Identifier of checklist item (CL)
        /// </summary>
        [DataMember]
        public int CheckListItemId { get; set; }

        /// <summary>
        /// Name of checklist item (CL)
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Description of checklist item (CL)
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Checklist identifier (CL)
        /// </summary>
        [DataMember]
        public int CheckListId { get; set; }

        /// <summary>
        /// Checklist option identifier (CL)
        /// </summary>
        [DataMember]
        public int CheckListOptionId { get; set; }

        /// <summary>
        /// Workcenter identifier of checklist item (CL)
        /// </summary>
        [DataMember]
        public int? WorkCenterId { get; set; }

        /// <summary>
        /// Factor for question (item) (CL)
        /// </summary>
        [DataMember]
        public float Factor { get; set; }

        /// <summary>
        /// Display order in route
        /// </summary>
        [DataMember]
        public byte Order { get; set; }


    }
}
