/*
 * Holds one nullable mSP that stays null until a caller sets it.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
    public class Mot1F_Command
    {
        public double? mSP { get; set; } = null;
    }
}
