/*
 * Holds the short VlvShOffP status: StatusNr plus the mode, local, fault, opened, closed, mBypIL_
 * and mSim_ flags from VlvShOffP_Details, with no numeric value other than StatusNr.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class VlvShOffP_Status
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
  }
}
