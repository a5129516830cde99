/*
 * Holds the short PIDv2 status in a separate class: mode flags, the four PV limits, PV and CV
 * ranges, SP and CV, all repeated from PIDv2_Details.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class PIDv2_Status
  {
    public int  StatusNr    { get; set; }
    public bool Man         { get; set; }
    public bool Auto        { get; set; }
    public bool Ext         { get; set; }
    public bool Forced      { get; set; }
    public bool Fault       { get; set; }
    public bool Alarm       { get; set; }
    public bool mBypIL_     { get; set; }
    public bool mSim_       { get; set; }

    /// <summary>
    /// The limits default to 0, unlike the NaN defaults below, so an unset limit looks like a real
    /// zero.
    /// </summary>
    public double HiHiLim   { get; set; }
    public double HiLim     { get; set; }
    public double LoLim     { get; set; }
    public double LoLoLim   { get; set; }

    public double PV        { get; set; } = double.NaN;
    public double PVRngMax  { get; set; } = double.NaN;
    public double PVRngMin  { get; set; } = double.NaN;
    public double CVRngMax  { get; set; } = double.NaN;
    public double CVRngMin  { get; set; } = double.NaN;

    public double SP        { get; set; } = double.NaN;
    public double CV        { get; set; } = double.NaN;
  }
}
