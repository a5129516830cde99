/*
 * Defines a named entity group whose identifier type is the generic parameter T.
 */
using Quaveno.Service.Shared.Common;
namespace Quaveno.Service.Shared.Core.ProductionManagement.Element
{
  public interface IElementGroup<T>: IEntity<T>
  {
    string Name { get; set; }
  }
}
