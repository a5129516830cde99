/*
 * Carries one note search hit: Key, Rank, description, comment, and edited and latest timestamps.
 */
using Quaveno.Service.Shared.Search.Interfaces;
using System;

namespace Quaveno.Service.Shared.Core.Search.Entities
{
    public class NoteSearch : ISearchResult
    {
        public int Key { get; set; }

        public int Rank { get; set; }

        public string Description { get; set; }

        public string Comment { get; set; }

        public DateTime EditedTimestamp { get; set; }

        public DateTime LatestTimestamp { get; set; }
    }
}
