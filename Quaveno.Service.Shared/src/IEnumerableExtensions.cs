/*
 * Gathers sequence helpers for newline joining, free-text search filters, padded zipping, ordering
 * by dotted outline codes and key-based de-duplication. Search builds one expression tree through
 * GetComplexSearchTextFilterExpression and applies it with Where, so a query provider receives the
 * whole filter. The WBS ordering splits each code on dots once per item. It then compares the
 * segment arrays with ComparerWBSArray, which walks both arrays through ZipLongest so that a
 * missing segment appears as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using Ralronix.Domain.Common.Extensions;
using LinqKit;

namespace Quaveno.Service.Shared
{
    public static class IEnumerableExtensions
    {
        private const int ComparisonGreaterThanResult = 1;
        private const int ComparisonLessThanResult = -1;
        private const int ComparisonEqualsResult = 0;

        public static string ToStringNewLine<T>(this IEnumerable<T> items)
        {
            var elements = new StringBuilder();
            foreach (var element in items)
            {
                // Each element is compared with Last(), which enumerates the source again every
                // time. Any element equal to the final one, wherever it sits, is appended without
                // a line break. Empty input yields an empty string.
                if (items.Last().Equals(element))
                    elements.Append(element.ToString());
                else
                    elements.AppendLine(element.ToString());
            }

            return elements.ToString();
        }

        #region FILTERING

        /// <summary>
        /// Search an <see cref="IQueryable"/> using terms taken from an <see cref="string"/>
        /// </summary>
        /// <typeparam name="T">Type of source</typeparam>
        /// <param name="source">Source</param>
        /// <param name="searchText">Text to search</param>
        /// <param name="singleWordFilterFactory">Function to use for make a filter expression</param>
        /// <returns>The filtering <see cref="IQueryable"/></returns>
        public static IQueryable<T> Search<T>(this IQueryable<T> source, string searchText, Func<string, Expression<Func<T, bool>>> singleWordFilterFactory) where T : class
        {
            return source.Where(GetComplexSearchTextFilterExpression(searchText, singleWordFilterFactory));
        }

        /// <summary>
        /// Search an <see cref="IEnumerable"/> using terms taken from an <see cref="string"/>
        /// </summary>
        /// <typeparam name="T">Type of source</typeparam>
        /// <param name="source">Source</param>
        /// <param name="searchText">Text to search</param>
        /// <param name="singleWordFilterFactory">Function to use for make a filter expression</param>
        /// <returns>The filtering <see cref="IQueryable"/></returns>
        public static IQueryable<T> Search<T>(this IEnumerable<T> source, string searchText, Func<string, Expression<Func<T, bool>>> singleWordFilterFactory) 
            where T : class
        {
            return source.AsQueryable().Search(searchText, singleWordFilterFactory);
        }

        /// <summary>
        /// Matches a whole alternative wrapped in double quotes with at least one non-quote
        /// character inside, marking it as a phrase to be used as one term.
        /// </summary>
        private static Regex regex = new Regex(@"^\""[^\""]+\""$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public static Expression<Func<T, bool>> GetComplexSearchTextFilterExpression<T>(string searchText, Func<string, Expression<Func<T, bool>>> singleWordFilterFactory) where T : class
        {
            // Starting from False means the Or chain below matches nothing until an alternative is
            // added. Blank text replaces this start with an always-true filter.
            Expression<Func<T,bool>> complexFilter = PredicateBuilder.False<T>();
            if (string.IsNullOrWhiteSpace(searchText))
                complexFilter = note => true;
            else
            {
                // Example: "Red Car | \"blue sky\"" yields the alternatives "red car" and "\"blue
                // sky\"", giving (f("red") AND f("car")) OR f("blue sky"). The factory therefore
                // always receives lower-case terms.
                var searchs = searchText.ToLowerInvariant().Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries).Where(word => !string.IsNullOrWhiteSpace(word)).Select(word => word.Trim());
                foreach (string search in searchs)
                {
                    var filterForComplexWord = PredicateBuilder.True<T>();
                    IEnumerable<string> words;
                    if (regex.IsMatch(search))
                    {
                        // Trim removes every leading and trailing quote while the inner spaces
                        // stay, so the phrase reaches the factory as a single term.
                        words = new string[] { search.Trim(new char[] { '\"' }) };
                    }
                    else
                    {
                        words = search.ToLowerInvariant().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Where(word => !string.IsNullOrWhiteSpace(word));
                    }
                    // Surrounding parentheses are trimmed from each word before it reaches the
                    // factory, so "(red)" filters as "red", and a word made only of parentheses
                    // becomes an empty term.
                    foreach (var word in words)
                    {

                        // Aplico el predicado de manera pesimista: las palabras dentro de un mismo texto de búsqueda deben disminuir el tamaño de la interesección y no hacerla crecer.
                       
                        filterForComplexWord = filterForComplexWord.And(singleWordFilterFactory(word.Trim().Trim(new char[] { '(', ')' }))); 
                    }

                    // Una vez aplicado el predicado a todas las palabras sobre el mismo texto, lo agrego de forma optimista a la unión.
                    
                    complexFilter = complexFilter.Or(filterForComplexWord);                    
                }
            }

            return complexFilter;
        }
        #endregion

        /// <summary>
        /// Pairs items by position until both sources end. The shorter side is padded by calling
        /// its padding function with the other side's item, or with default when no function is
        /// given. Null sources count as empty. Example: [1,2,3] with ["a"] yields (1,"a"),
        /// (2,null), (3,null).
        /// </summary>
        public static IEnumerable<(T firstSource, U secondSource)> ZipLongest<T, U>(IEnumerable<T> first, IEnumerable<U> second, Func<U, T> firstSourcePadding = null, Func<T, U> secondSourcePadding = null)
        {
            first = first ?? new T[0];
            second = second ?? new U[0];

            using (var firstIter = first.GetEnumerator())
            using (var secondIter = second.GetEnumerator())
            {
                while (firstIter.MoveNext())
                {
                    var firstCurrent = firstIter.Current;
                    var secondCurrent = secondIter.MoveNext() ? secondIter.Current : (secondSourcePadding != null ? secondSourcePadding(firstCurrent) : default(U));

                    yield return (firstCurrent, secondCurrent);
                }
                while (secondIter.MoveNext())
                {
                    var secondCurrent = secondIter.Current;
                    var firstCurrent = firstSourcePadding != null ? firstSourcePadding(secondCurrent) : default(T);

                    yield return (firstCurrent, secondCurrent);
                }
            }
        }

        #region Sorting

        private static int ComparerWBSArray(string[] a, string[] b)
        {
            if (a == b)
                return ComparisonEqualsResult;

            var alength = a?.Length;
            var blength = b?.Length;

            // When lengths differ, a null or empty array sorts after the other, so items without a
            // code go last.
            if (alength != blength)
            {
                if ((alength ?? 0) < 1) return ComparisonGreaterThanResult;
                if ((blength ?? 0) < 1) return ComparisonLessThanResult;
            }

            // ZipLongest pads the shorter array with null, and a null segment sorts first, so
            // "1.2" comes before "1.2.1".
            foreach (var (v1, v2) in ZipLongest(a, b))
            {
                if (v1 == v2)
                    continue;

                if (v1 == null) return ComparisonLessThanResult;
                if (v2 == null) return ComparisonGreaterThanResult;

                // Numeric segments compare as numbers, so "1.9" precedes "1.10". If either segment
                // is not an integer, the culture-sensitive string comparison decides.
                if (!int.TryParse(v1, out var i1)) return v1.CompareTo(v2);
                if (!int.TryParse(v2, out var i2)) return v1.CompareTo(v2);

                return i1.CompareTo(i2);
            }
            return ComparisonEqualsResult;
        }

        static char[] WBSSplitArray = new char[] { '.' };

        static IComparer<string[]> WBSArrayComparer = Comparer<string[]>.Create(ComparerWBSArray);

        public static IEnumerable<TSource> OrderByWBS<TSource>(this IEnumerable<TSource> source, Func<TSource, string> orderSelector)
        {
            var enumerableWithArrays = source.Select(item =>(item, orderSelector(item)?.Split(WBSSplitArray, StringSplitOptions.RemoveEmptyEntries)));
            // OrderBy is stable, so items with equal codes keep their source order. Evaluation is
            // deferred until the result is enumerated.
            var ordered = enumerableWithArrays.OrderBy(a => a.Item2, WBSArrayComparer);
            
            return ordered.Select(a => a.item);
        }
        public static TSource[] OrderByWBS<TSource>(this TSource[] source, Func<TSource, string> orderSelector)
        {
            var orders = source.Select(item => orderSelector(item)?.Split(WBSSplitArray, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            // Array.Sort reorders the key array and the source array together, in place, and is
            // unstable. The caller's own array is returned.
            Array.Sort(orders, source, WBSArrayComparer);
            return source;
        }
        #endregion

        /// <summary>
        /// Yields only the first element seen for each key, lazily, using the key type's default
        /// equality.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource,TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }
    }
}
