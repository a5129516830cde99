/*
 * Ranks items against a search term by Levenshtein edit distance. Each candidate carries a list of
 * strings, and FuzzySearch scores it by the smallest case-insensitive distance between the term
 * and any of those strings. It then sorts the scores in ascending order and, if a threshold is
 * given, keeps only scores at or under it. SearchApps takes the strings for each App enum value
 * from its Display name and Tags attribute, and SearchValues takes them from a key function the
 * caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fastenshtein;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.Core.Common.Apps;

namespace Quaveno.Service.Shared.Core.Extensions
{
    public static class SearchExtensions
    {
        public static IEnumerable<App> SearchApps(this string searchTerm, int? distanceThreshold = null)
        {
            var desiredApps = GetApps();
            return desiredApps.FuzzySearch(searchTerm, distanceThreshold);


        }
        public static IEnumerable<T> SearchValues<T>(this string searchTerm, IEnumerable<T> availableItems, Func<T, IList<string>> getValueKey,
            int? distanceThreshold = null) where T : class
        {
            var desiredValues = GenerateValuesDict(availableItems, getValueKey);
            return desiredValues.FuzzySearch(searchTerm, distanceThreshold);


        }
        public static IEnumerable<ResultT> FuzzySearch<ResultT>(this IDictionary<ResultT, IList<string>> termDictionary, string searchTerm, int? distanceThreshold = null)
        {
            // One Levenshtein instance, built from the lower-cased term, is reused for every
            // comparison; a null term throws here.
            var fuzzySearch = new Levenshtein(searchTerm.ToLower());

            List<SearchResult<ResultT>> rankDict = new List<SearchResult<ResultT>>();
            foreach (var item in termDictionary)
            {
                // Items with no terms are skipped, since Min throws on them. Apps without a Display name or Tags, and
                // items whose key function returns null, reach this as empty lists.
                if (item.Value.Count == 0)
                    continue;
                // Example: the term tend scored against the strings Trend and Chart gets 1, from
                // the one insertion that turns tend into trend.
                var smallestDistance = item.Value.Select(o => fuzzySearch.DistanceFrom(o.ToLower())).Min();
                rankDict.Add(new SearchResult<ResultT>
                {
                    Rank = smallestDistance,
                    Result = item.Key
                });
            };

            // Scoring above runs eagerly, while sorting and filtering run only when the result is
            // enumerated. OrderBy is stable, so equal scores keep the order in which items were
            // scored. A threshold of 0 keeps exact matches only.
            var filteredList = rankDict.OrderBy(o => o.Rank).Where(o => !distanceThreshold.HasValue || o.Rank <= distanceThreshold.Value).Select(o => o.Result);
            return filteredList;
        }
        private class SearchResult<T>
        {
            public int Rank { get; set; }
            public T Result { get; set; }
        }
        private static IDictionary<T, IList<string>> GenerateValuesDict<T>(IEnumerable<T> availableItems, Func<T, IList<string>> getValueKey)
        {
            IDictionary<T, IList<string>> desiredValues = new Dictionary<T, IList<string>>();
            foreach (var item in availableItems)
            {
                // Dictionary.Add throws on an item equal to one already added; a null key function
                // or a null result stores an empty list.
                desiredValues.Add(item, getValueKey?.Invoke(item) ?? new List<string>());
            };

            return desiredValues;
        }

        private static IDictionary<App, IList<string>> GetApps()
        {
            var dictionary = new Dictionary<App, IList<string>>();
            foreach (var item in Enum.GetValues(typeof(App)).Cast<App>())
            {
                var terms = new List<string>();
                var display = item.GetAttribute<System.ComponentModel.DataAnnotations.DisplayAttribute>();
                if (display != null)
                {
                    if (display.GetName() != null && display.GetName() != "")
                        terms.Add(display.GetName());
                }
                var tagsAttr = item.GetAttribute<TagsAttribute>();
                if (tagsAttr != null)
                {
                    foreach (var term in tagsAttr.Tags)
                        terms.Add(term);
                }
                dictionary.Add(item, terms);
            }
            return dictionary;
        }
    }
}
