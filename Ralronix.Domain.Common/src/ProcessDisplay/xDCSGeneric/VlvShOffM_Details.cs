/*
 * Holds a detailed snapshot of one VlvShOffM object: mode, local, fault and open or closed flags,
 * opening and closing run flags, outputs, position, the iLS, iTS, iFB and iLoc inputs, their error
 * flags, command flags and a historical tag link. It has no logic. VlvShOffM_Status repeats its
 * leading fields. Compared with VlvShOffP_Details it adds run, feedback, iTS and iPos fields.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class VlvShOffM_Details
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

    public bool RunOpn            { get; set; }
    public bool RunCls            { get; set; }

    public bool oOpn              { get; set; }
    public bool oCls              { get; set; }

    /// <summary>
    /// The only double here; it defaults to 0, so an unset position reads as 0.
    /// </summary>
    public double iPos            { get; set; }

    public bool  iMCCOk           { get; set; }
    public bool  iFieldOk         { get; set; }
    public bool  iDeviceOk        { get; set; }
    public bool  iFBOpn           { get; set; }
    public bool  iFBCls           { get; set; }
    public bool  iLSOpn           { get; set; }
    public bool  iTSOpn           { get; set; }
    public bool  iLSCls           { get; set; }
    public bool  iTSCls           { get; set; }
    public bool  iLoc             { get; set; }
    public bool  iLocOpn          { get; set; }
    public bool  iLocCls          { get; set; }

    public bool  LSOpnErr         { get; set; }
    public bool  LSClsErr         { get; set; }
    public bool  FBOpnErr         { get; set; }
    public bool  FBClsErr         { get; set; }
    public bool  SignalQualityBad { get; set; }

    /// <summary>
    /// rOpn, rCls and rOff are separate booleans, and nothing here makes them exclusive.
    /// </summary>
    public bool rOpn              { get; set; }
    public bool pOpn              { get; set; }

    public bool rCls              { get; set; }
    public bool pCls              { get; set; }

    public bool rOff              { get; set; }
    public bool pOff              { get; set; }

    public int  HistoricalTagId   { get; set; }
    public bool HistoricalEnable  { get; set; } = false;
  }
}
