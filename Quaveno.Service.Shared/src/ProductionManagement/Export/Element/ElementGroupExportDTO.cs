/*
 * Serializable element group in an exported model, holding only a Guid ID and a Name;
 * ModelExportDTO carries a list of these in Groups.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element
{
    [DataContract]
    public class ElementGroupExportDTO : IElementGroup<Guid>, IEntity<Guid>
    {
        #region Properties

        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        #endregion
    }
}
