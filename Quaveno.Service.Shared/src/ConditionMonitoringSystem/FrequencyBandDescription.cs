/*
 * Plain carrier of a band's ID, name, description and three optional axis tag IDs, using
 * auto-properties with no validation or change notification.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public class FrequencyBandDescription : Ralronix.Domain.Interface.IItem
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public int? ZAxisTagID { get; set; }

        public int? XAxisTagID { get; set; }

        public int? YAxisTagID { get; set; }
    }
}
