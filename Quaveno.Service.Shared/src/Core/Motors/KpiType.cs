/*
 * Names motor KPIs with localized display names. DataContract and EnumMember let the enum cross
 * DataContractSerializer boundaries.
 */
namespace Quaveno.Service.Shared.Core.Motors
{
  using System.ComponentModel.DataAnnotations;
  using System.Runtime.Serialization;
  using Strings = GalraTec.Strings;

  /// <summary>
  /// DataContractSerializer writes enum members by name, so renaming a member changes the
  /// serialized form even if its number stays the same.
  /// </summary>
  [DataContract]
  public enum KpiType
  {
    /// <summary>
    /// Values start at 1, so default(KpiType), which is 0, matches no named member.
    /// </summary>
    [EnumMember]
    [Display(Name = nameof(Strings.Word.AverageRunningLoad), ResourceType = typeof(Strings))]
    AverageRunningLoad = 1,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.TimeAboveNominal), ResourceType = typeof(Strings))]
    TimeAboveNominal = 2,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.LoadVariability), ResourceType = typeof(Strings))]
    LoadVariability = 3,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.TimeAboveServiceFactor), ResourceType = typeof(Strings))]
    TimeAboveServiceFactor = 4,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.RunningCount), ResourceType = typeof(Strings))]
    RunningCount = 5,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.AboveNominalCount), ResourceType = typeof(Strings))]
    AboveNominalCount = 6,
    /// <summary>
    /// Count KPIs take the last three values. AboveServiceFactorCount is 7.
    /// </summary>
    [EnumMember]
    [Display(Name = nameof(Strings.Word.AboveServiceFactorCount), ResourceType = typeof(Strings))]
    AboveServiceFactorCount = 7
  }
}
