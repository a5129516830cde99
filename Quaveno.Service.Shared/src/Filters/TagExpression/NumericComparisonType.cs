/*
 * Lists the comparison operators for numeric tag expressions, numbered 1 to 8, so zero is unnamed.
 * The display keys of the six operators end in Symbol.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum NumericComparisonType
    {
        [Display(Name = "EqualsSymbol", ResourceType = typeof(Strings))]
        Equals = 1,
        [Display(Name = "LesserSymbol", ResourceType = typeof(Strings))]
        Lesser = 2,
        [Display(Name = "LesserOrEqualsSymbol", ResourceType = typeof(Strings))]
        LesserOrEquals = 3,
        [Display(Name = "GreaterSymbol", ResourceType = typeof(Strings))]
        Greater = 4,
        [Display(Name = "GreaterOrEqualsSymbol", ResourceType = typeof(Strings))]
        GreaterOrEquals = 5,
        [Display(Name = "NotEqualsSymbol", ResourceType = typeof(Strings))]
        NotEquals = 6,
        /// <summary>
        /// Null (7) and NotNull (8) have the same numbers and keys as in StringComparisonType, but
        /// NotEquals is 6 here and 2 there.
        /// </summary>
        [Display(Name = "NULL", ResourceType = typeof(Strings))]

        Null = 7,
        [Display(Name = "NotNull", ResourceType = typeof(Strings))]
        NotNull = 8,
    }
}
