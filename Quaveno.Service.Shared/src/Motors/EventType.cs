/*
 * Groups motor events under one name, with their count, for data-contract transfer.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EventType
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public IEnumerable<ViewMotorEvents> Events { get; set; }
    }
}
