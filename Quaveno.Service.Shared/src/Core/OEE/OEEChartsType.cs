/*
 * Lists chart categories used on OEE screens. Each has a serializable member name and a localized
 * display resource, numbered 0 to 10 in sequence.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.OEE
{
  using Strings = GalraTec.Strings;

  /// <summary>
  /// Serialized by member name through EnumMember, so CostKPI travels as "CostKPI" although it is
  /// displayed as Cost.
  /// </summary>
  [DataContract]
  public enum OEEChartsType
  {
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Availability), ResourceType = typeof(Strings))]
    Availability = 0,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Performance), ResourceType = typeof(Strings))]
    Performance = 1,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Quality), ResourceType = typeof(Strings))]
    Quality = 2,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Consumption), ResourceType = typeof(Strings))]
    Consumption = 3,
    /// <summary>
    /// The display key Cost differs from the member name CostKPI.
    /// </summary>
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Cost), ResourceType = typeof(Strings))]
    CostKPI = 4,
    /// <summary>
    /// The display key is only Auto, so this label alone does not show that the member is a CPA
    /// KPI.
    /// </summary>
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Auto), ResourceType = typeof(Strings))]
    CpaKPIAuto = 5,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Input), ResourceType = typeof(Strings))]
    Input = 6,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Control), ResourceType = typeof(Strings))]
    Control = 7,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Environmental), ResourceType = typeof(Strings))]
    Environmental = 8,
    [EnumMember]
    [Display(Name = nameof(Strings.Word.Auxiliary), ResourceType = typeof(Strings))]
    Auxiliary = 9,
    /// <summary>
    /// The display key AdvancedProcessControl differs from the member name CpaKPIAdvanced. This is
    /// the highest value, 10.
    /// </summary>
    [EnumMember]
    [Display(Name = nameof(Strings.Word.AdvancedProcessControl), ResourceType = typeof(Strings))]
    CpaKPIAdvanced = 10,
  }
}
