/*
 * Provides length, stress and load unit codes, conversion factors, and temperature conversion
 * between integer unit codes.
 */
namespace Quaveno.Service.Shared.Rezolve.Interfaces
{
    public interface IConvertUnit
    {
        int Length { get; }
        int Stress { get; }
        int Load { get; }

        double GetFact(int toUnits, int fromUnits, int whichOne);
        double ConvertTempPM(double temp, int toUnits, int fromUnits);
    }
}
