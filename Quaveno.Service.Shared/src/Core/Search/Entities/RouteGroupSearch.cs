/*
 * Carries one route-group search hit: Key and Rank, the route's ID, names, description and type,
 * group name, edit time, minimum interval, privacy and mode bytes, an optional notification type
 * ID, and a risk criterion.
 */
using System;
using Quaveno.Service.Shared.Search.Interfaces;

namespace Quaveno.Service.Shared.Core.Search.Entities
{
    public class RouteGroupSearch : ISearchResult
    {
        public int Key { get; set; }

        public int Rank { get; set; }

        public int IdRoute { get; set; }

        public string Route { get; set; }

        public string Description { get; set; }

        public DateTime EditedTimestamp { get; set; }

        public float MinimumInterval { get; set; }

        public byte Privacy { get; set; }

        public byte Mode { get; set; }

        public string RouteGroup { get; set; }

        public string RouteDescription { get; set; }

        public short RouteType { get; set; }

        public int? IdNotificationType { get; set; }

        public float RiskCriteria { get; set; }
    }
}
