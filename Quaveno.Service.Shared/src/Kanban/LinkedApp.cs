/*
 * Names a linked application: None (0, the default) or Logbook (1).
 */
namespace Quaveno.Service.Shared.Kanban
{
    public enum LinkedApp
    {
        None, Logbook
    }
}
