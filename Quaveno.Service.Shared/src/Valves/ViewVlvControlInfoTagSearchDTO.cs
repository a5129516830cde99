using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// Class used to keep the info of the simple Selected Information (Kpi selected).
    /// Data loaded from view - ViewVlvControlInfoTagSearch
    /// </summary>
    public class ViewVlvControlInfoTagSearchDTO
    {
        /// <summary>
        /// Valve Identification
        /// </summary>
        [DataMember]
        public int ValveID { get; set; }

        /// <summary>
        /// Valve Tag
        /// </summary>
        [DataMember]
        public string Valve { get; set; }

        /// <summary>
        /// Valve Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Process
        /// </summary>
        [DataMember]
        public string Process { get; set; }

        /// <summary>
        /// Process Area
        /// </summary>
        [DataMember]
        public string Area { get; set; }

        /// <summary>
        /// Process Sub Area
        /// </summary>
        [DataMember]
        public string SubArea { get; set; }

        /// <summary>
        /// Process Customer
        /// </summary>
        [DataMember]
        public string CustomerProcess { get; set; }

        /// <summary>
        /// Process Customer Area
        /// </summary>
        [DataMember]
        public string CustomerArea { get; set; }

        /// <summary>
        /// Process Group (Dimension 1)
        /// </summary>
        [DataMember]
        public string ProcessGroup { get; set; } // Dimension1

        /// <summary>
        /// Process Equipment (Dimension 2)
        /// </summary>
        [DataMember]
        public string ProcessEquipment { get; set; } // Dimension2

        /// <summary>
        /// Equipment Family (Dimension 3)
        /// </summary>
        [DataMember]
        public string EquipmentFamily { get; set; } // Dimension3

        /// <summary>
        /// Criticality (Dimension 4)
        /// </summary>
        [DataMember]
        public string Criticality { get; set; } // Dimension4

        /// <summary>
        /// Equipment Identification (Dimension 5)
        /// </summary>
        [DataMember]
        public string EquipmentIdentification { get; set; } // Dimension5

        /// <summary>
        /// Mil Configured in Valve (Dimension 6)
        /// </summary>
        [DataMember]
        public string Mill { get; set; } // Dimension6

        /// <summary>
        /// Mil Line Configured in Valve (Dimension 6)
        /// </summary>
        [DataMember]
        public string MillLine { get; set; } // Dimension6

        /// <summary>
        /// Dimension 1 free information (example: Storage Tank ID)
        /// </summary>
        [DataMember]
        public string Dimension1 { get; set; } // Dimension1

        /// <summary>
        /// Dimension 2 free information (example: Brand - ABNT)
        /// </summary>
        [DataMember]
        public string Dimension2 { get; set; } // Dimension2

        /// <summary>
        /// Dimension 3 free information (example: City)
        /// </summary>
        [DataMember]
        public string Dimension3 { get; set; } // Dimension3

        /// <summary>
        /// Dimension 4 free information (example: Production Line)
        /// </summary>
        [DataMember]
        public string Dimension4 { get; set; } // Dimension4

        /// <summary>
        /// Dimension 5 free information (example: CFG - Comunications Fail Group)
        /// </summary>
        [DataMember]
        public string Dimension5 { get; set; } // Dimension5

        /// <summary>
        /// Indicates if the Valve information is about the continous data or a simple valve event, indicating a start or end of one
        /// </summary>
        [DataMember]
        public bool ContinuousMonitoring { get; set; }
    }
}
