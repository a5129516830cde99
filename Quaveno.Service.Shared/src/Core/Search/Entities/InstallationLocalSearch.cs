/*
 * Carries one installation search hit: its Key and Rank, name and description text, checklist and
 * route details, completion rate, and equipment and route IDs.
 */
using Quaveno.Service.Shared.Search.Interfaces;

namespace Quaveno.Service.Shared.Core.Search.Entities
{
    public class InstallationLocalSearch : ISearchResult
    {
        public int Key { get; set; }

        public int Rank { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string AdditionalInformation { get; set; }

        public string Checklist { get; set; }

        public string ChecklistDescription { get; set; }

        public double CompletionRate { get; set; }

        public int EquipmentId { get; set; }

        public int RouteId { get; set; }

        public string Route { get; set; }

        public string RouteDescription { get; set; }
    }
}
