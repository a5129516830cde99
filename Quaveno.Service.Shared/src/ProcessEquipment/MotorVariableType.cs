/*
 * Two motor quantities; Current is zero, so an unset value means Current.
 */
namespace Quaveno.Service.Shared.ProcessEquipment
{
    public enum MotorVariableType
    {
        Current = 0,
        Power = 1
    }
}
