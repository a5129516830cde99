/*
 * Declares a keyed entity naming a from, an optional via and a to item, each held as both an
 * integer id and a Guid.
 */
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.ProductionManagement.Element
{

    public interface IForbiddenSequence<IdType> : IEntity<IdType>
    where IdType : IComparable
    {
        int FromID { get; set; }

        Guid FromGuid { get; set; }

        int? ViaID { get; set; }

        Guid? ViaGuid { get; set; }

        int ToID { get; set; }

        Guid ToGuid { get; set; }
    }
}
