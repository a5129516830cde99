/*
 * Export record for one connection element. It names the element, gives its order, refers to its
 * alterations by ID and carries its expression containers. It also carries the connection
 * settings: direction, active flag, producing element, selected storage elements, connection type,
 * combination flag and selected grades.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.ProductionManagement.Export.Expression;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element
{
    [DataContractAttribute]
    public class ConnectionElementExportDTO : IAlterationContainerExport, IConnectionSettings
    {
        [DataMember]
        public Guid ID { get; set; }

        /// <summary>
        /// Holds only alteration IDs; the alteration records themselves are exported separately and
        /// matched by these Guids.
        /// </summary>
        [DataMember]
        public IList<Guid> Alterations { get; set; }

        [DataMember]
        public IList<ExpressionContainerExportDTO> Expressions { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string Name { get; set; }

        #region IConnectionSettings
        /// <summary>
        /// StringEnumConverter writes and reads the direction as its enum name in JSON rather than
        /// as a number.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectionDirection Direction { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public Guid ProducingElementID { get; set; }

        [DataMember]
        public IList<Guid> SelectedStorageElementIDs { get; set; }

        /// <summary>
        /// Written as the enum name in JSON, like Direction.
        /// </summary>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectionType ConnectionType { get; set; }

        [DataMember]
        public bool CombinationPossible { get; set; }

        [DataMember]
        public IList<Guid> SelectedGrades { get; set; }
        #endregion
    }
}
