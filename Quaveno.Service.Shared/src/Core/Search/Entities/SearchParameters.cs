/*
 * Holds a search term and the number of results to ask for.
 */
namespace Quaveno.Service.Shared.Core.Search.Entities
{
    public class SearchParameters
    {
        public string SearchTerm { get; set; }

        /// <summary>
        /// Defaults to 1, so a search built without setting it asks for a single result.
        /// </summary>
        public int ResultsCount { get; set; } = 1;
    }
}
