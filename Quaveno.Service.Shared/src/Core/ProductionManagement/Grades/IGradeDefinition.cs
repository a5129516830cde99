/*
 * Describes grade definitions: shared settings, plus typed lists of grade restrictions and
 * forbidden sequences, and the production grade entity itself.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement.Enums;
using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.ProductionManagement.Element;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Grades
{
  /// <summary>
  /// Groups the settings without the lists, so code can handle them apart from the generic list
  /// types.
  /// </summary>
  public interface IGradeDefinitionSettings
  {
    bool GradeDifferentiationEnabled { get; set; }
    bool InitiateGradeSwitch { get; set; }

    StartingGradeType StartingGradeType { get; set; }
    int StartingGradeID { get; set; }

    string StartingGradeValue { get; set; }
    /// <summary>
    /// A nullable int, unlike StartingGradeID, so having no tag is allowed.
    /// </summary>
    int? StartingGradeTagID { get; set; }

    RetentionType RetentionType { get; set; }
    float ProductionRetention { get; set; }
    int TimeRetention { get; set; }

    bool ReduceGradeSwitches { get; set; }

    GradeRestrictionType GradeRestrictionType { get; set; }
  }

  /// <summary>
  /// Restriction and sequence types share IdType, which must be IComparable, so both lists use the
  /// same comparable id type.
  /// </summary>
  public interface IGradeDefinition<IdType, GradeRestrictionT, ForbiddenSequenceT> : IGradeDefinitionSettings
    where GradeRestrictionT : IGradeRestriction<IdType>
    where ForbiddenSequenceT : IForbiddenSequence<IdType>
    where IdType : IComparable
  {
    IList<GradeRestrictionT> GradeRestrictions { get; set; }
    IList<ForbiddenSequenceT> ForbiddenSequences { get; set; }

  }

  public interface IProductionGrade<T>: IEntity<T>
  {
    string Name { get; set; }
    string Code { get; set; }
    /// <summary>
    /// Color is stored as an int rather than a color type.
    /// </summary>
    int Color { get; set; }
  }
}
