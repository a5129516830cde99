/*
 * Exposes one settable PermanentChangeManagerActions instance and keeps no other state.
 */
namespace Quaveno.Service.Shared.ProcessChangeTracking
{
  public class PermanentChangeManager
  {
    public PermanentChangeManagerActions Actions { get; set; }
  }
}
