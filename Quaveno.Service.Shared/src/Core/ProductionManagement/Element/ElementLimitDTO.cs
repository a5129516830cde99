/*
 * Plain property bag implementing IElementLimit. It holds an optional tag ID, a
 * ProductionValueSource type, one scalar value and a list of values, with no logic.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using Quaveno.Service.Shared.ProductionManagement.Element;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Element
{
    public class ElementLimitDTO: IElementLimit
    {
        public int? TagId { get; set; }
        public ProductionValueSource Type { get; set; }
        public double Value { get; set; }
        public IList<double> ValueArray { get; set; }
    }
}
