/*
 * Holds a detailed snapshot of one VlvShOffP object: mode, local, fault and open or closed flags,
 * outputs, limit switch and local inputs, switch errors, command flags and a historical tag link.
 * Every field except StatusNr and HistoricalTagId is a boolean. VlvShOffP_Status repeats its
 * leading flags.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class VlvShOffP_Details
  {
    public int  StatusNr          { get; set; }
    public bool Man               { get; set; }
    public bool Auto              { get; set; }
    public bool Local             { get; set; }
    public bool Forced            { get; set; }
    public bool Fault             { get; set; }
    public bool Alarm             { get; set; }
    public bool Opened            { get; set; }
    public bool Closed            { get; set; }
    public bool mBypIL_           { get; set; }
    public bool mSim_             { get; set; }

    public bool oOpn              { get; set; }
    public bool oCls              { get; set; }

    public bool iLSOpn            { get; set; }
    public bool iLSCls            { get; set; }
    public bool iLoc              { get; set; }
    public bool iLocOpn           { get; set; }
    public bool iLocCls           { get; set; }

    public bool LSOpnErr          { get; set; }
    public bool LSClsErr          { get; set; }
    public bool SignalQualityBad  { get; set; }

    /// <summary>
    /// rOpn and rCls are separate flags, so both can be true at once.
    /// </summary>
    public bool rOpn              { get; set; }
    public bool pOpn              { get; set; }

    public bool rCls              { get; set; }
    public bool pCls              { get; set; }

    public int  HistoricalTagId   { get; set; }
    public bool HistoricalEnable  { get; set; } = false;
  }
}
