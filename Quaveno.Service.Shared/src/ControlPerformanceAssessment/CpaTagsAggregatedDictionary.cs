/*
 * Builds one combined dictionary from a set of CpaTag records. For every tag, the five out,
 * manual, automatic and cascade text fields are gathered into four per-category lists. Empty
 * strings are dropped, duplicates are removed, and each remaining text is wrapped in the
 * CpaTagDictionaryEntry kind for its category. The four results are exposed as read-only
 * collections, together with the IDs of the source tags.
 */
using Quaveno.Service.Shared.PIDTuner;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class CpaTagsAggregatedDictionary : AbstractCpaTagDictionary
    {
        public static CpaTagsAggregatedDictionary FromCpaTags(CpaTag[] cpaTags)
        {
            var outEntriesStrings = new Collection<string>();
            var manualEntriesStrings = new Collection<string>();
            var automaticEntriesStrings = new Collection<string>();
            var cascadeEntriesStrings = new Collection<string>();

            // Walks the tags in array order, and within each tag from slot 1 to 5. Distinct later
            // keeps the first occurrence, so entries come out in this order. A null array makes
            // Array.ForEach throw ArgumentNullException.
            Array.ForEach(cpaTags, cpaTag =>
            {
                outEntriesStrings.Add(cpaTag.TextOut1);
                outEntriesStrings.Add(cpaTag.TextOut2);
                outEntriesStrings.Add(cpaTag.TextOut3);
                outEntriesStrings.Add(cpaTag.TextOut4);
                outEntriesStrings.Add(cpaTag.TextOut5);

                manualEntriesStrings.Add(cpaTag.TextMan1);
                manualEntriesStrings.Add(cpaTag.TextMan2);
                manualEntriesStrings.Add(cpaTag.TextMan3);
                manualEntriesStrings.Add(cpaTag.TextMan4);
                manualEntriesStrings.Add(cpaTag.TextMan5);

                automaticEntriesStrings.Add(cpaTag.TextAuto1);
                automaticEntriesStrings.Add(cpaTag.TextAuto2);
                automaticEntriesStrings.Add(cpaTag.TextAuto3);
                automaticEntriesStrings.Add(cpaTag.TextAuto4);
                automaticEntriesStrings.Add(cpaTag.TextAuto5);

                cascadeEntriesStrings.Add(cpaTag.TextCas1);
                cascadeEntriesStrings.Add(cpaTag.TextCas2);
                cascadeEntriesStrings.Add(cpaTag.TextCas3);
                cascadeEntriesStrings.Add(cpaTag.TextCas4);
                cascadeEntriesStrings.Add(cpaTag.TextCas5);
            });

            // Example: tag A has TextOut1 "Open" and TextOut2 "", and tag B has TextOut1 "Open"
            // and TextOut2 "open". The result is two entries, "Open" then "open", because Distinct
            // is case-sensitive. Only the empty string is filtered, so a null text passes through
            // and reaches NewOut once.
            var outEntries = outEntriesStrings.Where(t => t != "").Distinct().Select(s => CpaTagDictionaryEntry.NewOut(s)).ToList();
            var manualEntries = manualEntriesStrings.Where(t => t != "").Distinct().Select(s => CpaTagDictionaryEntry.NewManual(s)).ToList();
            var automaticEntries = automaticEntriesStrings.Where(t => t != "").Distinct().Select(s => CpaTagDictionaryEntry.NewAutomatic(s)).ToList();
            var cascadeEntries = cascadeEntriesStrings.Where(t => t != "").Distinct().Select(s => CpaTagDictionaryEntry.NewCascade(s)).ToList();

            // CpaTagIds follows input order and keeps duplicate IDs, since no Distinct is applied
            // to them.
            return new CpaTagsAggregatedDictionary()
            {
                CpaTagIds = cpaTags.Select(t => t.ID).ToArray(),
                OutEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(outEntries),
                ManualEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(manualEntries),
                AutomaticEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(automaticEntries),
                CascadeEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(cascadeEntries)
            };
        }

        /// <summary>
        /// Starts as an empty array so an instance built with the plain constructor never exposes
        /// null. The private setter leaves FromCpaTags as the only place that fills it.
        /// </summary>
        public int[] CpaTagIds
        {
            get;
            private set;
        } = new int[0];
    }
}
