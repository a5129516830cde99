/*
 * Lists status flags as byte values 0 to 5, from NotQueued through Uploaded.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
  /// <summary>
  /// Every number is explicit, so inserting a member does not shift the others. Display names come
  /// from same-named Strings resources.
  /// </summary>
  public enum FlagType : byte
  {
    [Display(Name = nameof(Strings.Word.NotQueued), ResourceType = typeof(Strings))]
    NotQueued = 0,
    [Display(Name = nameof(Strings.Word.Queued), ResourceType = typeof(Strings))]
    Queued    = 1,            
    /// <summary>
    /// Error and Warning sit between Queued and Ready in value, so numeric order does not rank
    /// severity.
    /// </summary>
    [Display(Name = nameof(Strings.Word.Error), ResourceType = typeof(Strings))]
    Error     = 2,
    [Display(Name = nameof(Strings.Word.Warning), ResourceType = typeof(Strings))]
    Warning   = 3,
    [Display(Name = nameof(Strings.Word.Ready), ResourceType = typeof(Strings))]
    Ready     = 4,  
    [Display(Name = nameof(Strings.Word.Uploaded), ResourceType = typeof(Strings))]
    Uploaded  = 5,           
  }
}
