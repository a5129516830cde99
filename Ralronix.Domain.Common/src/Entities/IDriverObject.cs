/*
 * Identity and edit-state members shared by driver objects keyed by T.
 */
namespace Ralronix.Domain.Common.Entities
{
    public interface IDriverObject<T>
    {
        T ID { get; set; }
        string Name { get; set; }
        bool IsEnabled { get; set; }
        System.DateTime EditedTimestamp { get; set; }
    }
}
