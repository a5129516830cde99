/*
 * Holds the short Mot2F status as a separate plain class repeating a subset of Mot2F_Details'
 * fields.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot2F_Status
  {
    /// <summary>
    /// int.MinValue marks a status not yet set.
    /// </summary>
    public int  StatusNr    { get; set; } = int.MinValue;
    public bool Man         { get; set; }
    public bool Auto        { get; set; }
    public bool Local       { get; set; }
    public bool Forced      { get; set; }
    public bool Fault       { get; set; }
    public bool Alarm       { get; set; }
    public bool mBypIL_     { get; set; }
    public bool mSim_       { get; set; }

    public bool  RunFw      { get; set; }
    public bool  RunRv      { get; set; }

    /// <summary>
    /// Both doubles start as NaN rather than 0 until assigned.
    /// </summary>
    public double iSpeed    { get; set; } = double.NaN;
    public double iCurr     { get; set; } = double.NaN;
    public bool  CurrHi     { get; set; } = false;
  }
}
