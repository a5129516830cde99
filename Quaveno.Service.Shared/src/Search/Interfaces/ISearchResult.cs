/*
 * Contract for a search hit: an integer key and its integer rank.
 */
namespace Quaveno.Service.Shared.Search.Interfaces
{
    public interface ISearchResult
    {
        int Key { get; set; }
        int Rank { get; set; }
    }
}
