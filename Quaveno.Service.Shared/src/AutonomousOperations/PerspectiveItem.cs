/*
 * Holds one item placed in a perspective: the item's ID, name, description and type, the
 * perspective it belongs to, and two sets of edit details, one plain and one suffixed with "Item".
 */
using System;
using Enums = Quaveno.Service.Shared.AutonomousOperations.Enums;

namespace Quaveno.Service.Shared.AutonomousOperations
{
    public class PerspectiveItem
    {
        /// <summary>
        /// Id and IdPerspective are nullable, so an item can be carried before it has its own ID or
        /// any perspective link.
        /// </summary>
        public int? Id { get; set; }

        public int IdItem { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public Enums.PerspectiveItemType ItemType { get; set; }

        public int? IdPerspective { get; set; }

        public string PerspectiveDescription { get; set; }

        public int? EditedBy { get; set; }

        public string EditedByName { get; set; }

        public DateTime? EditedTimestamp { get; set; }

        public int? EditedByItem { get; set; }

        public string EditedByNameItem { get; set; }

        public DateTime? EditedTimestampItem { get; set; }
    }
}
