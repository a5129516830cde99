/*
 * Lists model or solve outcome states from 1 to 16. Each has only a localized Description
 * resource.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Enums
{
  /// <summary>
  /// No member sets Display Name, so DisplayAttribute.GetName returns null and callers must use
  /// GetDescription. Values start at 1, so 0 is unnamed.
  /// </summary>
  public enum ModelType
  {
    [Display(Description = nameof(Strings.Word.Loaded), ResourceType = typeof(Strings))]
    LOADED = 1,
    /// <summary>
    /// OPTIMAL is described as Successful, and INFEASIBLE below as NoSolution. Member names and
    /// description keys differ in wording.
    /// </summary>
    [Display(Description = nameof(Strings.Word.Successful), ResourceType = typeof(Strings))]
    OPTIMAL = 2,
    [Display(Description = nameof(Strings.Word.NoSolution), ResourceType = typeof(Strings))]
    INFEASIBLE = 3,
    [Display(Description = nameof(Strings.Word.InfeasibleOrUnbounded), ResourceType = typeof(Strings))]
    INF_OR_UNBD = 4,
    [Display(Description = nameof(Strings.Word.Unbounded), ResourceType = typeof(Strings))]
    UNBOUNDED = 5,
    [Display(Description = nameof(Strings.Word.CutOff), ResourceType = typeof(Strings))]
    CUTOFF = 6,
    [Display(Description = nameof(Strings.Word.IterationLimit), ResourceType = typeof(Strings))]
    ITERATION_LIMIT = 7,
    [Display(Description = nameof(Strings.Word.NodeLimit), ResourceType = typeof(Strings))]
    NODE_LIMIT = 8,
    [Display(Description = nameof(Strings.Word.TimeLimit), ResourceType = typeof(Strings))]
    TIME_LIMIT = 9,
    [Display(Description = nameof(Strings.Word.SolutionLimit), ResourceType = typeof(Strings))]
    SOLUTION_LIMIT = 10,
    [Display(Description = nameof(Strings.Word.Interrupted), ResourceType = typeof(Strings))]
    INTERRUPTED = 11,
    [Display(Description = nameof(Strings.Word.Numeric), ResourceType = typeof(Strings))]
    NUMERIC = 12,
    [Display(Description = nameof(Strings.Word.SubOptimal), ResourceType = typeof(Strings))]
    SUBOPTIMAL = 13,
    /// <summary>
    /// INPROGRESS and SIMULATION mark states that are not final solve results, alongside the limit
    /// and error outcomes.
    /// </summary>
    [Display(Description = nameof(Strings.Word.InProgress), ResourceType = typeof(Strings))]
    INPROGRESS = 14,
    [Display(Description = nameof(Strings.Word.UserObjectLimit), ResourceType = typeof(Strings))]
    USER_OBJ_LIMIT = 15,
    [Display(Description = nameof(Strings.Word.Simulated), ResourceType = typeof(Strings))]
    SIMULATION = 16
  }
}
