/*
 * Lists the filter modes for numeric tag values, from LastValues (1) to Variance (9), each with a
 * display key equal to its name.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Filters.TagExpression
{
    public enum NumericFilterMode
    {
        [Display(Name = "LastValues", ResourceType = typeof(Strings))]
        LastValues = 1,
        [Display(Name = "AllValues", ResourceType = typeof(Strings))]
        AllValues = 2,
        /// <summary>
        /// Average (3) and Mean (5) are separate members with separate display keys.
        /// </summary>
        [Display(Name = "Average", ResourceType = typeof(Strings))]
        Average = 3,
        [Display(Name = "Median", ResourceType = typeof(Strings))]
        Median = 4,
        [Display(Name = "Mean", ResourceType = typeof(Strings))]
        Mean = 5,
        [Display(Name = "Max", ResourceType = typeof(Strings))]
        Max = 6,
        [Display(Name = "Min", ResourceType = typeof(Strings))]
        Min = 7,
        [Display(Name = "StandardDeviation", ResourceType = typeof(Strings))]
        StandardDeviation = 8,
        [Display(Name = "Variance", ResourceType = typeof(Strings))]
        Variance = 9,
    }
}
