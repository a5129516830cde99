/*
 * Lists the comparison operators for string tag expressions, numbered 1 to 8, including the text
 * tests Contains, NotContains, StartsWith and EndsWith.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum StringComparisonType
    {
        [Display(Name = "EqualsSymbol", ResourceType = typeof(Strings))]
        Equals = 1,
        /// <summary>
        /// NotEquals is 2 here but 6 in NumericComparisonType, so the two enums cannot be converted
        /// into each other by number.
        /// </summary>
        [Display(Name = "NotEqualsSymbol", ResourceType = typeof(Strings))]
        NotEquals = 2,
        [Display(Name = "Contains", ResourceType = typeof(Strings))]
        Contains = 3,
        [Display(Name = "NotContains", ResourceType = typeof(Strings))]
        NotContains = 4,
        [Display(Name = "StartsWith", ResourceType = typeof(Strings))]
        StartsWith = 5,
        [Display(Name = "EndsWith", ResourceType = typeof(Strings))]
        EndsWith = 6,
        [Display(Name = "NULL", ResourceType = typeof(Strings))]
        Null = 7,
        [Display(Name = "NotNull", ResourceType = typeof(Strings))]
        NotNull = 8,
    }
}
