/*
 * Lists the tests a boolean tag expression can make, numbered 1 to 4, so zero is unnamed. Null is
 * displayed through the resource key NULL.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum BooleanComparisonType
    {
        [Display(Name = "IsTrue", ResourceType = typeof(Strings))]
        IsTrue = 1,
        [Display(Name = "IsFalse", ResourceType = typeof(Strings))]
        IsFalse = 2,
        [Display(Name = "NULL", ResourceType = typeof(Strings))]
        Null = 3,
        [Display(Name = "NotNull", ResourceType = typeof(Strings))]
        NotNull = 4,
    }
}
