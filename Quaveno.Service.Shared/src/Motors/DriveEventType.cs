/*
 * Groups drive events that share one integer type code, with their count, for data-contract
 * transfer.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DriveEventType
    {
        public int Type { get; set; }
        public int Count { get; set; }
        public IEnumerable<ViewMotorDriveEvents> Events { get; set; }
    }
}
