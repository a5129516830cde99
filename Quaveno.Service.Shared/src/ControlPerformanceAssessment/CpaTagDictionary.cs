/*
 * Builds a CpaTagDictionary from a CpaTag's twenty text fields, five for each of the out, manual,
 * automatic and cascade groups. Each group is cleaned the same way, turned into typed entries by
 * the matching CpaTagDictionaryEntry factory, and stored as a read-only collection on a new
 * dictionary. Unless the caller allows duplicates, the inherited HasDuplicateStrings check runs
 * last and can stop the build with a DomainException.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// CPA tag dictionary class.
    /// </summary>
    public class CpaTagDictionary : AbstractCpaTagDictionary
    {
        /// <summary>
        /// Tag definition auxiliary static method.
        /// </summary>
        /// <param name="cpaTag">Cpa pattern tag.</param>
        /// <returns>Cpa tag dictionary.</returns>
        public static CpaTagDictionary FromCpaTag(CpaTag cpaTag, bool allowDuplicates = false)
        {
            // Only empty strings are dropped, so null values pass this filter; Distinct uses
            // ordinal, case-sensitive string equality, so TextOut1 "Open", TextOut2 "" and
            // TextOut3 "Open" give a single Out entry "Open".
            List<CpaTagDictionaryEntry> outStrings = new[]
                {
                    cpaTag.TextOut1, cpaTag.TextOut2, cpaTag.TextOut3, cpaTag.TextOut4, cpaTag.TextOut5
                }
                .Where(t => t != "")
                .Distinct()
                .Select(s => CpaTagDictionaryEntry.NewOut(s))
                .ToList();

            // Repeats within a group are merged here, so the final duplicate check sees each
            // string at most once per group.
            List<CpaTagDictionaryEntry> manualStrings = new[]
                {
                    cpaTag.TextMan1, cpaTag.TextMan2, cpaTag.TextMan3, cpaTag.TextMan4, cpaTag.TextMan5
                }
                .Where(t => t != "")
                .Distinct()
                .Select(s => CpaTagDictionaryEntry.NewManual(s))
                .ToList();

            List<CpaTagDictionaryEntry> automaticStrings = new[]
                {
                    cpaTag.TextAuto1, cpaTag.TextAuto2, cpaTag.TextAuto3, cpaTag.TextAuto4, cpaTag.TextAuto5
                }
                .Where(t => t != "")
                .Distinct()
                .Select(s => CpaTagDictionaryEntry.NewAutomatic(s))
                .ToList();

            List<CpaTagDictionaryEntry> cascadeStrings = new[]
                {
                    cpaTag.TextCas1, cpaTag.TextCas2, cpaTag.TextCas3, cpaTag.TextCas4, cpaTag.TextCas5
                }
                .Where(t => t != "")
                .Distinct()
                .Select(s => CpaTagDictionaryEntry.NewCascade(s))
                .ToList();

            // ReadOnlyCollection wraps the lists instead of copying them, so callers cannot add or
            // remove entries through these properties.
            CpaTagDictionary returnValue = new CpaTagDictionary
            {
                OutEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(outStrings),
                ManualEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(manualStrings),
                AutomaticEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(automaticStrings),
                CascadeEntries = new ReadOnlyCollection<CpaTagDictionaryEntry>(cascadeStrings)
            };

            // With allowDuplicates set to true, this check is skipped and the dictionary is
            // returned whatever HasDuplicateStrings would report.
            if (!allowDuplicates && returnValue.HasDuplicateStrings())
            {
                // No dictionary is returned in this case, so the caller must handle the exception.
                throw new DomainException("String definition has duplicate strings on different types.");
            }

            return returnValue;
        }
    }
}
