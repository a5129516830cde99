/*
 * Distinguishes events (0) from alarms (1); each has a display name looked up in the shared string
 * resources.
 */
namespace Quaveno.Service.Shared.AlarmManagement
{
    public enum EnumerableTypeAlarm
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Event", ResourceType = typeof(GalraTec.Strings))]
        Event = 0,
        [System.ComponentModel.DataAnnotations.Display(Name = "Alarm", ResourceType = typeof(GalraTec.Strings))]
        Alarm = 1,
    }
}
