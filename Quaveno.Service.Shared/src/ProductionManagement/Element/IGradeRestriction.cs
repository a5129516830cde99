/*
 * Declares a keyed entity holding a minimum and a maximum runtime as single-precision floats.
 */
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.ProductionManagement.Element
{

    public interface IGradeRestriction<IdType> : IEntity<IdType>
    where IdType : IComparable
    {
        float MinimumRuntime { get; set; }

        float MaximumRuntime { get; set; }

    }
}
