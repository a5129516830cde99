using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Abstract
{
    /// <summary>
    /// An item (team, member, country, mill...) associated with another entity.
    /// </summary>
    [DataContract]
    public class AssociatedItem : DataValidatingModel, IAssociatedItem
    {
        [DataMember] public int ItemID { get; set; }
        [DataMember] public int ID { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
    }
}
