/*
 * Choice of statistic for an expression variable: mean, median, last value, minimum or maximum,
 * each with a localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common.Formulas
{
	public enum ExpressionVariableAction
	{
		[Display(Name = nameof(Strings.Mean), ResourceType = typeof(Strings))]
		Mean = 1,
		[Display(Name = nameof(Strings.Median), ResourceType = typeof(Strings))]
		Median,
		[Display(Name = nameof(Strings.LastValue), ResourceType = typeof(Strings))]
		LastValue,
		[Display(Name = nameof(Strings.Minimum), ResourceType = typeof(Strings))]
		Minimum,
		[Display(Name = nameof(Strings.Maximum), ResourceType = typeof(Strings))]
		Maximum,
	}
}
