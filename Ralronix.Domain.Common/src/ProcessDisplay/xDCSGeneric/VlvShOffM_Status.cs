/*
 * Holds the short VlvShOffM status: the mode, fault, position and run flags from
 * VlvShOffM_Details, with no numeric value besides StatusNr, which starts at 0.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class VlvShOffM_Status
  {
    public int  StatusNr    { get; set; }
    public bool Man         { get; set; }
    public bool Auto        { get; set; }
    public bool Local       { get; set; }
    public bool Forced      { get; set; }
    public bool Fault       { get; set; }
    public bool Alarm       { get; set; }
    public bool Opened      { get; set; }
    public bool Closed      { get; set; }
    public bool mBypIL_     { get; set; }
    public bool mSim_       { get; set; }

    public bool RunOpn      { get; set; }
    public bool RunCls      { get; set; }
  }
}
