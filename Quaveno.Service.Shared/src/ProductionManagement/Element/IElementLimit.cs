/*
 * Declares an element limit: a source type, an optional tag id, a single value and a list of
 * values.
 */
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement.Element
{
    public interface IElementLimit
    {
        int? TagId { get; set; }
        ProductionValueSource Type { get; set; }
        double Value { get; set; }
        IList<double> ValueArray { get; set; }
    }
}
