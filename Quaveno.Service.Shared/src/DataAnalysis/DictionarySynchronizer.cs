/*
 * Works out how a tag's stored discrete values must change when its CPA tag dictionary is
 * replaced. Synchronize first picks one float per category (out, manual, automatic, cascade) from
 * the old dictionary and the stored values. It then runs each category's new entries through two
 * closures. One builds new values for strings not yet stored. The other stamps the category float
 * onto stored values whose string reappears, changing those objects in place. Both lists and the
 * four floats go into a DictionarySynchronizerSyncResult.
 */
namespace Quaveno.Service.Shared.DataAnalysis
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Quaveno.Service.Shared.Configuration.DiscreteValues;
    using Quaveno.Service.Shared.ControlPerformanceAssessment;
    using CpaStatus = Quaveno.Service.Shared.ControlPerformanceAssessment.Enums.TagDictionaryType;

    public class DictionarySynchronizer
    {
        /// <summary>
        /// Example: stored {"MAN"→2}, old manual entries hold "MAN", new manual entries
        /// {"MAN","HAND"}. The manual float is 2, "HAND" comes back to add with ID 0 and FloatValue
        /// 2, and the stored "MAN" object comes back to update with FloatValue 2. A string in
        /// several new categories appears once per category, and the last one (cascade order) sets
        /// the float.
        /// </summary>
        public DictionarySynchronizerSyncResult Synchronize(
            ICpaTagDictionary oldDictionary,
            ICpaTagDictionary newDictionary,
            IEnumerable<TagDiscreteValue> existingDiscreteValues,
            int tagId)
        {
            // This query is deferred and reads only StringValue, so the in-place float changes
            // made by the update closure do not affect it.
            IEnumerable<string> existingDictionaryStrings = existingDiscreteValues.Select(dv => dv.StringValue);

            var getDiscreteValuesToAdd = GetDiscreteValuesToAddFactory(tagId, existingDictionaryStrings);
            var getDiscreteValuesToUpdate = GetDiscreteValuesToUpdateFactory(existingDiscreteValues);

            // These run eagerly and read FloatValue, so they must come before the update lists are
            // enumerated; afterwards, matched values would already hold the new floats.
            float currentOutValue = GetCurrentOutValue(oldDictionary, existingDiscreteValues);
            float currentManualValue = GetCurrentManualValue(oldDictionary, existingDiscreteValues);
            float currentAutoValue = GetCurrentAutomaticValue(oldDictionary, existingDiscreteValues);
            float currentCascadeValue = GetCurrentCascadeValue(oldDictionary, existingDiscreteValues);

            var outEntries = newDictionary.OutEntries.ToList();
            var valuesToAddforOutEntries = getDiscreteValuesToAdd(currentOutValue, outEntries);
            var valuesToupdateforOutEntries = getDiscreteValuesToUpdate(currentOutValue, outEntries);

            var manualEntries = newDictionary.ManualEntries.ToList();
            var valuesToAddforManualEntries = getDiscreteValuesToAdd(currentManualValue, manualEntries);
            var valuesToUpdateforManualEntries = getDiscreteValuesToUpdate(currentManualValue, manualEntries);

            var automaticEntries = newDictionary.AutomaticEntries.ToList();
            var valuesToAddforAutomaticEntries = getDiscreteValuesToAdd(currentAutoValue, automaticEntries);
            var valuesToUpdateforAutomaticEntries = getDiscreteValuesToUpdate(currentAutoValue, automaticEntries);

            var cascadeEntries = newDictionary.CascadeEntries.ToList();
            var valuesToAddForCascadeEntries = getDiscreteValuesToAdd(currentCascadeValue, cascadeEntries);
            var valuesToUpdateForCascadeEntries = getDiscreteValuesToUpdate(currentCascadeValue, cascadeEntries);

            // The ToList calls are where the add and update queries actually run, and so where
            // stored values get their new floats.
            return new DictionarySynchronizerSyncResult(
                valuesToAddforOutEntries
                    .Concat(valuesToAddforManualEntries)
                    .Concat(valuesToAddforAutomaticEntries)
                    .Concat(valuesToAddForCascadeEntries)
                    .ToList(),
                valuesToupdateforOutEntries
                    .Concat(valuesToUpdateforManualEntries)
                    .Concat(valuesToUpdateforAutomaticEntries)
                    .Concat(valuesToUpdateForCascadeEntries)
                    .ToList(),
                currentOutValue,
                currentManualValue,
                currentAutoValue,
                currentCascadeValue);
        }

        /// <summary>
        /// Returns a closure in which each entry whose StringValue is not among the stored strings
        /// becomes a new value with ID 0, this tag id and the category float. Matching is exact,
        /// case-sensitive string equality, and repeated new strings yield repeated values.
        /// </summary>
        private static Func<float, List<CpaTagDictionaryEntry>, IEnumerable<TagDiscreteValue>> GetDiscreteValuesToAddFactory(int tagId, IEnumerable<string> existingDictionaryStrings) =>
           (floatValue, addedCpaEntries) =>
                addedCpaEntries.Where(o => !existingDictionaryStrings.Contains(o.StringValue))
                                    .Select(s => new TagDiscreteValue
                                    {
                                        ID = 0,
                                        IdTag = tagId,
                                        FloatValue = floatValue,
                                        StringValue = s.StringValue,
                                    });

        /// <summary>
        /// Returns a lazy closure that takes the first stored value with the same string for each
        /// entry and drops entries with no match. It sets the category float on that object, so
        /// each enumeration sets it again.
        /// </summary>
        private static Func<float, List<CpaTagDictionaryEntry>, IEnumerable<TagDiscreteValue>> GetDiscreteValuesToUpdateFactory(IEnumerable<TagDiscreteValue> existingDiscreteValues) =>
           (floatValue, addedCpaEntries) =>
               addedCpaEntries.Select(o => existingDiscreteValues.FirstOrDefault(dv => dv.StringValue == o.StringValue))
                   .Where(o => o != null)
                   .Select(dv =>
                   {
                       dv.FloatValue = floatValue;

                       return dv;
                   });

        /// <summary>
        /// Collects the distinct floats of stored values whose strings were out entries in the old
        /// dictionary. "OFF"→3 and "STOP"→3 give {3}, so 3 is kept; 3 and 4, or no match, fall back
        /// to the Out enum value cast to float.
        /// </summary>
        private float GetCurrentOutValue(
            ICpaTagDictionary oldDictionary,
            IEnumerable<TagDiscreteValue> existingDiscreteValues)
        {
            // Membership is tested with an entry built from each stored string, so it relies on
            // how CpaTagDictionaryEntry compares for equality.
            var previousOutValues = existingDiscreteValues.Where(dv => oldDictionary.OutEntries.Contains(CpaTagDictionaryEntry.NewOut(dv.StringValue))).Select(dv => dv.FloatValue).Distinct();

            return previousOutValues.Count() == 1 ? previousOutValues.First() : (float)CpaStatus.Out;
        }

        /// <summary>
        /// Same rule as the out value, over old manual entries, falling back to Manual.
        /// </summary>
        private float GetCurrentManualValue(
            ICpaTagDictionary oldDictionary,
            IEnumerable<TagDiscreteValue> existingDiscreteValues)
        {
            var previousManualValues = existingDiscreteValues.Where(dv => oldDictionary.ManualEntries.Contains(CpaTagDictionaryEntry.NewManual(dv.StringValue))).Select(dv => dv.FloatValue).Distinct();

            return previousManualValues.Count() == 1 ? previousManualValues.First() : (float)CpaStatus.Manual;
        }

        /// <summary>
        /// Same rule over old automatic entries, falling back to Automatic.
        /// </summary>
        private float GetCurrentAutomaticValue(
            ICpaTagDictionary oldDictionary,
            IEnumerable<TagDiscreteValue> existingDiscreteValues)
        {
            var previousAutomaticValues = existingDiscreteValues.Where(dv => oldDictionary.AutomaticEntries.Contains(CpaTagDictionaryEntry.NewAutomatic(dv.StringValue))).Select(dv => dv.FloatValue).Distinct();

            return previousAutomaticValues.Count() == 1 ? previousAutomaticValues.First() : (float)CpaStatus.Automatic;
        }

        /// <summary>
        /// Same rule over old cascade entries, falling back to Cascade.
        /// </summary>
        private float GetCurrentCascadeValue(
            ICpaTagDictionary oldDictionary,
            IEnumerable<TagDiscreteValue> existingDiscreteValues)
        {
            var previousCascadeValues = existingDiscreteValues.Where(dv => oldDictionary.CascadeEntries.Contains(CpaTagDictionaryEntry.NewCascade(dv.StringValue))).Select(dv => dv.FloatValue).Distinct();

            return previousCascadeValues.Count() == 1 ? previousCascadeValues.First() : (float)CpaStatus.Cascade;
        }
    }
}
