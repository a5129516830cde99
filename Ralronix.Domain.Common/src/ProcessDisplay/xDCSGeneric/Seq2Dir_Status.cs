/*
 * Holds the short Seq2Dir status: the leading fields of Seq2Dir_Details, without tMax, rHold or
 * the condition flags.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Seq2Dir_Status
  {
    public int  StatusNr    { get; set; }
    public bool Man         { get; set; }
    public bool Auto        { get; set; }
    public bool RunStart    { get; set; }
    /// <summary>
    /// Step numbers start at 0, so unset and step 0 look alike.
    /// </summary>
    public int  StartStep   { get; set; }
    public bool RunStop     { get; set; }
    public int  StopStep    { get; set; }
    public bool Hold        { get; set; }
    public double StepTime  { get; set; }
    public bool Alarm       { get; set; }

    public bool  rOnStart   { get; set; }
    public bool  rOnStop    { get; set; }
    public bool  mBypIL_    { get; set; }
  }
}
