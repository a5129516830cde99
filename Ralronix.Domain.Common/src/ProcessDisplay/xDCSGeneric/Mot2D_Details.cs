/*
 * Holds a detailed snapshot of one Mot2D object: mode and fault flags, forward and reverse run
 * flags, output, feedback and local flags, current, command flags and a historical tag link.
 * Unlike Mot2F_Details it has no iSpeed, oCV, mSP, eSP, iLocSP or pFrcCV. It has no logic and
 * shares no base type with Mot2D_Status.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot2D_Details
  {
    /// <summary>
    /// Defaults to 0, unlike the int.MinValue used by Mot1F_Status and Mot2F_Status, so 0 here can
    /// also mean unset.
    /// </summary>
    public int  StatusNr          { get; set; }
    public bool Man               { get; set; }
    public bool Auto              { get; set; }
    public bool Local             { get; set; }
    public bool Forced            { get; set; }
    public bool Fault             { get; set; }
    public bool Alarm             { get; set; }
    public bool mBypIL_           { get; set; }
    public bool mSim_             { get; set; }

    public bool  RunFw            { get; set; }
    public bool  RunRv            { get; set; }
    public bool  Run              { get; set; }

    /// <summary>
    /// The only double in this class; it starts as NaN, so an unset current is not read as zero.
    /// </summary>
    public double iCurr           { get; set; } = double.NaN;
    public bool  CurrHi           { get; set; } = false;

    public bool oFw               { get; set; }
    public bool oRv               { get; set; }

    public bool  iMCCOk           { get; set; }
    public bool  iFieldOk         { get; set; }
    public bool  iDeviceOk        { get; set; }

    public bool  iFBFw            { get; set; }
    public bool  iFBRv            { get; set; }
    public bool  iLoc             { get; set; }
    public bool  iLocFw           { get; set; }
    public bool  iLocRv           { get; set; }

    public bool  FBFwErr          { get; set; }
    public bool  FBRvErr          { get; set; }

    public bool  SignalQualityBad { get; set; }

    public bool rFw               { get; set; }
    public bool pFw               { get; set; }

    public bool rRv               { get; set; }
    public bool pRv               { get; set; }

    public bool rOff              { get; set; }
    public bool pOffFw            { get; set; }
    public bool pOffRv            { get; set; }
    public bool pOff              { get; set; }

    public int  HistoricalTagId   { get; set; }
    public bool HistoricalEnable  { get; set; } = false;
  }
}
