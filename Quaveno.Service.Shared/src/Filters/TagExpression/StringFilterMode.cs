/*
 * Lists the string filter modes LastValues (1) and AllValues (2), numbered the same as in
 * NumericFilterMode.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum StringFilterMode
    {
        [Display(Name = "LastValues", ResourceType = typeof(Strings))]
        LastValues = 1,
        [Display(Name = "AllValues", ResourceType = typeof(Strings))]
        AllValues = 2,
    }
}
