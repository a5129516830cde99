/*
 * Names the filter kinds And (1), Or (2) and Expression (3), each displayed through a resource key
 * in Strings.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum FilterType
    {
        [Display(Name = "And", ResourceType = typeof(Strings))]
        And = 1,
        [Display(Name = "Or", ResourceType = typeof(Strings))]
        Or = 2,
        [Display(Name = "Expression", ResourceType = typeof(Strings))]
        Expression = 3,
    }
}
