/*
 * Byte-sized choice of machine, roll or felt analysis; the default is Machine.
 */
namespace Quaveno.Service.Shared.Rezolve
{
    public enum AnalysisType : byte
    {
        Machine = 0,
        Roll = 1,
        Felt = 2
    }
}
