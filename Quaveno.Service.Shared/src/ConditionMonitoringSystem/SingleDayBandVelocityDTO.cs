/*
 * Empty internal class whose only member is a parameterless constructor.
 */
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    class SingleDayBandVelocityDTO
    {
        public SingleDayBandVelocityDTO()
        {

        }
    }
}
