/*
 * And/Or filter node that holds nested filters as children, so filters can form a tree.
 */
using Quaveno.Service.Shared.Filters.TagExpression;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement.Filter
{
    public class LogicalFilterDTO : FilterBaseDTO
    {
        /// <summary>
        /// The type is passed in, so one class serves both And and Or.
        /// </summary>
        public LogicalFilterDTO(FilterType type) : base(type)
        {
        }

        public IList<FilterBaseDTO> Children { get; set; }
    }
}
