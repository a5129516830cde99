/*
 * Holds a detailed snapshot of one VlvCtrlM object: mode and fault flags, position and open or
 * closed flags, setpoint with limits, ramps and DevLim, output, switch and device inputs, switch
 * errors and command flags. Unlike the Mot and VlvShOff detail classes it has no Local, mSim_ or
 * mBypIL_ flag.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class VlvCtrlM_Details
  {
    public int    StatusNr        { get; set; }
    public bool   Man             { get; set; }
    public bool   Auto            { get; set; }
    public bool   Forced          { get; set; }
    public bool   Fault           { get; set; }
    public bool   Alarm           { get; set; }
    /// <summary>
    /// Defaults to 0, as every double here does; no field starts as NaN.
    /// </summary>
    public double iPos            { get; set; }
    public bool   Opened          { get; set; }
    public bool   Closed          { get; set; }

    public double SP              { get; set; }
    public double mSP             { get; set; }
    public double SPMax           { get; set; }
    public double SPMin           { get; set; }
    public double SPRmpUp         { get; set; }
    public double SPRmpDn         { get; set; }
    public double DevLim          { get; set; }

    public double oCV             { get; set; }

    public bool  iMCCOk           { get; set; }
    public bool  iFieldOk         { get; set; }
    public bool  iDeviceOk        { get; set; }
    public bool  iLSOpn           { get; set; }
    public bool  iTSOpn           { get; set; }
    public bool  iLSCls           { get; set; }
    public bool  iTSCls           { get; set; }

    public bool  LSOpnErr         { get; set; }
    public bool  LSClsErr         { get; set; }
    public bool  SignalQualityBad { get; set; }

    /// <summary>
    /// rOpn and rCls are separate booleans, so both can be set at once.
    /// </summary>
    public bool   rOpn            { get; set; }
    public bool   pFrc            { get; set; }
    public double pFrcCV          { get; set; }
    public bool   rCls            { get; set; }

    public int    HistoricalTagId { get; set; }
    public bool   HistoricalEnable { get; set; } = false;
  }
}
