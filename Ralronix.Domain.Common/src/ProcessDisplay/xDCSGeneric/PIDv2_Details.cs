/*
 * Holds a detailed snapshot of one PIDv2 object: mode flags, PV and CV ranges, PV limits, alarm
 * limits with their delays, setpoints and outputs with limits and ramps, KP, TI, TD and setpoint
 * tracking flags. It is a plain data class with no validation. PIDv2_Status repeats a subset of
 * its fields without sharing a base type.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class PIDv2_Details
  {
    public int  StatusNr          { get; set; }
    public bool Man               { get; set; }
    public bool Auto              { get; set; }
    public bool Ext               { get; set; }
    public bool Forced            { get; set; }
    public bool Fault             { get; set; }
    public bool Alarm             { get; set; }
    public bool mBypIL_           { get; set; }
    public bool mSim_             { get; set; }

    /// <summary>
    /// Every double here defaults to 0, while PIDv2_Status starts PV, the ranges, SP and CV at NaN.
    /// </summary>
    public double PV              { get; set; }
    public double PVRngMax        { get; set; }
    public double PVRngMin        { get; set; }
    public double CVRngMax        { get; set; }
    public double CVRngMin        { get; set; }

    /// <summary>
    /// Nothing here enforces an order such as HiHiLim above HiLim; any values are accepted.
    /// </summary>
    public double HiHiLim         { get; set; }
    public double HiLim           { get; set; }
    public double LoLim           { get; set; }
    public double LoLoLim         { get; set; }

    public double HiHiAlmLim      { get; set; }
    public double HiAlmLim        { get; set; }
    public double LoAlmLim        { get; set; }
    public double LoLoAlmLim      { get; set; }
    public double qSbsPV          { get; set; }
    public double tFilter         { get; set; }
    /// <summary>
    /// Each delay matches one of the four alarm limits above by name.
    /// </summary>
    public double tHiHiAlmDel     { get; set; }
    public double tHiAlmDel       { get; set; }
    public double tLoAlmDel       { get; set; }
    public double tLoLoAlmDel     { get; set; }
    public double Hyst            { get; set; }

    public double mPV             { get; set; }

    public double SP              { get; set; }
    public double mSP             { get; set; }
    public double CV              { get; set; }
    public double mCV             { get; set; }

    public double SPMax           { get; set; }
    public double SPMin           { get; set; }
    public double CVMax           { get; set; }
    public double CVMin           { get; set; }
    public double SPRmpUp         { get; set; }
    public double SPRmpDn         { get; set; }
    public double CVRmpUp         { get; set; }
    public double CVRmpDn         { get; set; }
    public double pFrcCV          { get; set; }

    public double KP              { get; set; }
    public double TI              { get; set; }
    public double TD              { get; set; }

    /// <summary>
    /// ManSPTrackPV and ManSPTrackSP are independent booleans, so both may be true at once.
    /// </summary>
    public bool  ManSPTrackPV     { get; set; }
    public bool  ManSPTrackSP     { get; set; }
    public bool  SignalQualityBad { get; set; }

    public int   HistoricalTagId  { get; set; }
    public bool  HistoricalEnable { get; set; } = false;
  }
}
