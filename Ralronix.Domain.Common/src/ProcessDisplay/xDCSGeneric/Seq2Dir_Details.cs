/*
 * Holds a detailed snapshot of one Seq2Dir object: mode flags, start and stop run flags with their
 * current step numbers, hold, step time, alarm, request flags, tMax, and ten start and ten stop
 * condition flags. Seq2Dir_Status repeats its leading fields. No field has a NaN default, so every
 * number starts at 0.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Seq2Dir_Details
  {
    public int  StatusNr    { get; set; }
    public bool Man         { get; set; }
    public bool Auto        { get; set; }
    public bool RunStart    { get; set; }
    public int  StartStep   { get; set; }
    public bool RunStop     { get; set; }
    public int  StopStep    { get; set; }
    public bool Hold        { get; set; }
    public double StepTime  { get; set; }
    public bool Alarm       { get; set; }

    public bool  rOnStart   { get; set; }
    public bool  rOnStop    { get; set; }
    public bool  mBypIL_    { get; set; }
    public double tMax      { get; set; }
    public bool  rHold      { get; set; }

    /// <summary>
    /// StartCnd01 to StartCnd10 and StopCnd01 to StopCnd10 are fixed properties rather than an
    /// array, so a different count needs new properties.
    /// </summary>
    public bool  StartCnd01 { get; set; }
    public bool  StartCnd02 { get; set; }
    public bool  StartCnd03 { get; set; }
    public bool  StartCnd04 { get; set; }
    public bool  StartCnd05 { get; set; }
    public bool  StartCnd06 { get; set; }
    public bool  StartCnd07 { get; set; }
    public bool  StartCnd08 { get; set; }
    public bool  StartCnd09 { get; set; }
    public bool  StartCnd10 { get; set; }

    public bool  StopCnd01  { get; set; }
    public bool  StopCnd02  { get; set; }
    public bool  StopCnd03  { get; set; }
    public bool  StopCnd04  { get; set; }
    public bool  StopCnd05  { get; set; }
    public bool  StopCnd06  { get; set; }
    public bool  StopCnd07  { get; set; }
    public bool  StopCnd08  { get; set; }
    public bool  StopCnd09  { get; set; }
    public bool  StopCnd10  { get; set; }
  }
}
