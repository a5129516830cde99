/*
 * Holds the short Mot2D status: the mode, fault, direction and current fields repeated from
 * Mot2D_Details in a separate plain class.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot2D_Status
  {
    public int  StatusNr    { get; set; }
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
    /// NaN until assigned, so a missing current is not shown as zero.
    /// </summary>
    public double iCurr     { get; set; } = double.NaN;
    public bool  CurrHi     { get; set; } = false;
  }
}
