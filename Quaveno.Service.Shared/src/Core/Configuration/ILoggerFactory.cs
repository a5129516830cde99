/*
 * Creates ILogger instances named by a caller-supplied class name string.
 */
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Core.Configuration
{
  public interface ILoggerFactory
  {
    ILogger GetLogger(string className);
  }
}
