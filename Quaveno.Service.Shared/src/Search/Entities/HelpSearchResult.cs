/*
 * Settable record implementing ISearchResult that pairs an int Key and Rank with a file title,
 * context text and URL.
 */
using Quaveno.Service.Shared.Search.Interfaces;

namespace Quaveno.Service.Shared.Search.Entities
{
    public class HelpSearchResult : ISearchResult
    {
        public int Key { get; set; }
        public int Rank { get; set; }
        public string FileTitle { get; set; }
        public string ResultContext { get; set; }
        public string FileUrl { get; set; }
    }
}
