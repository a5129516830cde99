/*
 * Holds a detailed snapshot of one Mot2F object: the forward and reverse flags of Mot2D_Details
 * plus speed, output value, setpoints, local setpoint and forced output value. It is a plain data
 * class without logic. Mot2F_Status repeats a subset of its fields and Mot2F_Command carries a
 * nullable mSP, but none of the three share a base type.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot2F_Details
  {
    /// <summary>
    /// Defaults to 0, while Mot2F_Status starts at int.MinValue.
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

    /// <summary>
    /// Defaults to 0 here but to NaN in Mot2F_Status.
    /// </summary>
    public double iSpeed          { get; set; }
    public bool  RunFw            { get; set; }
    public bool  RunRv            { get; set; }
    public bool  Run              { get; set; }

    /// <summary>
    /// NaN until set, so a missing current is not taken as zero.
    /// </summary>
    public double iCurr           { get; set; } = double.NaN;
    public bool  CurrHi           { get; set; } = false;
    public bool  DevHi            { get; set; }
    public bool  oFw              { get; set; }
    public bool  oRv              { get; set; }
    public double oCV             { get; set; }
    /// <summary>
    /// A plain double here, whereas Mot2F_Command holds mSP as double? so that null can mean
    /// absent.
    /// </summary>
    public double mSP             { get; set; }
    public double eSP             { get; set; }

    public bool  iMCCOk           { get; set; }
    public bool  iFieldOk         { get; set; }
    public bool  iDeviceOk        { get; set; }
    public bool  iFBFw            { get; set; }
    public bool  iFBRv            { get; set; }
    public bool  iLoc             { get; set; }
    public bool  iLocFw           { get; set; }
    public bool  iLocRv           { get; set; }
    public double iLocSP          { get; set; }

    public bool  FBFwErr          { get; set; }
    public bool  FBRvErr          { get; set; }

    public bool  SignalQualityBad { get; set; }

    public bool rFw               { get; set; }
    public bool pFw               { get; set; }

    public bool rRv               { get; set; }
    public bool pRv               { get; set; }
    
    public double pFrcCV          { get; set; }

    public bool rOff              { get; set; }
    public bool pOffFw            { get; set; }
    public bool pOffRv            { get; set; }
    public bool pOff              { get; set; }

    public int  HistoricalTagId   { get; set; }
    public bool HistoricalEnable  { get; set; } = false;
  }
}
