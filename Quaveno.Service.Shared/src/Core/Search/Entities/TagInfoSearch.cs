/*
 * Carries one tag search hit: Key, Rank, tag name, description, and the last value with its
 * timestamp.
 */
using Quaveno.Service.Shared.Search.Interfaces;
using System;

namespace Quaveno.Service.Shared.Core.Search.Entities
{
    public class TagInfoSearch : ISearchResult
    {
        public int Key { get; set; }

        public int Rank { get; set; }

        public string TagName { get; set; }

        public string Description { get; set; }

        public float LastTagValue { get; set; }

        public DateTime LastTimestamp { get; set; }
    }
}
