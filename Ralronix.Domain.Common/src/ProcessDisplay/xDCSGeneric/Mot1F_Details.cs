/*
 * Holds a detailed snapshot of one Mot1F object for display: mode and fault flags, speed, current,
 * output and setpoint values, input flags, command flags and a historical tag link. It is a plain
 * settable data class with no logic or validation. It shares no base type with Mot1F_Status, whose
 * fields it repeats by name and type.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot1F_Details
  {
    public int   StatusNr            { get; set; }
    public bool  Man                 { get; set; }
    public bool  Auto                { get; set; }
    public bool  Local               { get; set; }
    public bool  Forced              { get; set; }
    public bool  Fault               { get; set; }
    public bool  Alarm               { get; set; }
    public bool  mBypIL_             { get; set; }
    public bool  mSim_               { get; set; }

    /// <summary>
    /// Defaults to 0 here but to NaN in Mot1F_Status, so an unset speed reads as zero.
    /// </summary>
    public double iSpeed             { get; set; }
    public bool  Run                 { get; set; }
    /// <summary>
    /// Starts as NaN, so an unassigned current stays distinguishable from a measured zero.
    /// </summary>
    public double iCurr              { get; set; } = double.NaN;
    public bool  CurrHi              { get; set; } = false;
    public bool  DevHi               { get; set; }
    public bool  oOn                 { get; set; }
    public double oCV                { get; set; }

    public double mSP                { get; set; }
    public double eSP                { get; set; }

    public bool  iMCCOk              { get; set; }
    public bool  iFieldOk            { get; set; }
    public bool  iDeviceOk           { get; set; }
    public bool  iFBOn               { get; set; }
    public bool  iLoc                { get; set; }
    public bool  iLocOn              { get; set; }
    public double iLocSP             { get; set; }

    public bool  FBOnErr             { get; set; }
    public bool  SignalQualityBad    { get; set; }

    public bool  rOn                 { get; set; }
    public bool  rOff                { get; set; }

    public bool  pOn                 { get; set; }
    public double pFrcCV             { get; set; }
    public bool  pOff                { get; set; }

    public int   HistoricalTagId     { get; set; }
    public bool  HistoricalEnable    { get; set; } = false;
  }
}
