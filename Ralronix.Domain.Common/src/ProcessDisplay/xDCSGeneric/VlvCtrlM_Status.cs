/*
 * Holds the short VlvCtrlM status, repeated from VlvCtrlM_Details: StatusNr, mode and fault flags,
 * and iPos starting at 0.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class VlvCtrlM_Status
  {
    public int    StatusNr        { get; set; }
    public bool   Man             { get; set; }
    public bool   Auto            { get; set; }
    public bool   Forced          { get; set; }
    public bool   Fault           { get; set; }
    public bool   Alarm           { get; set; }
    public double iPos            { get; set; }
  }
}
