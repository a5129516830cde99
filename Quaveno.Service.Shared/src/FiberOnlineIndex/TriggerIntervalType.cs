/*
 * Plain ID and name pair without data contract attributes, whose instances compare by reference.
 */
namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    using Ralronix.Domain.Interface;

    using Quaveno.Service.Shared.Common;

    using Newtonsoft.Json;

    public class TriggerIntervalType : IItem, IEntity
    {
        public int ID { get; set; }

        public string Name { get; set; }
    }
}
